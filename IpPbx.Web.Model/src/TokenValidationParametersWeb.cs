/*
 * Data contract carrying an access token and an array of role names, both marked DataMember.
 */
using System.Runtime.Serialization;

namespace IpPbx.Web.Model
{
  [DataContract]
  public class TokenValidationParametersWeb
  {
    [DataMember]
    public string AccessToken { get; set; }
    [DataMember]
    public string[] Roles { get; set; }
  }
}
