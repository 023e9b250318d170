/*
 * Data contract pairing a first-factor access token with a second-factor value, both marked
 * DataMember.
 */
using System.Runtime.Serialization;

namespace IpPbx.Web.Model
{
  [DataContract]
  public class TwoFactorCredentials
  {
    [DataMember]
    public string FirstFactorAccessToken { get; set; }
    [DataMember]
    public string SecondFactor { get; set; }
  }
}
