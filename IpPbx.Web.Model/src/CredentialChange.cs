/*
 * Carries a user name with the old and new password; each property is tagged DataMember.
 */
using System.Runtime.Serialization;

namespace IpPbx.Web.Model
{
  public class CredentialChange
  {
    [DataMember]
    public string UserName { get; set; }
    [DataMember]
    public string OldPassword { get; set; }
    [DataMember]
    public string NewPassword { get; set; }
  }
}
