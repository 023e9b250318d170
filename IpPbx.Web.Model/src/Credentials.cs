/*
 * Data contract with a user name and a password, both marked DataMember for serialization.
 */
using System.Runtime.Serialization;

namespace IpPbx.Web.Model
{
  [DataContract]
  public class Credentials
  {
    [DataMember]
    public string UserName { get; set; }
    [DataMember]
    public string Password { get; set; }
  }
}
