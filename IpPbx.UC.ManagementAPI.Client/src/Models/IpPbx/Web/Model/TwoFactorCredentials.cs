/*
 * Second login step: the access token from the first step plus the second-factor value.
 */
using System.Text.Json.Serialization;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class TwoFactorCredentials
    {
        public string FirstFactorAccessToken { get; set; }
        public string SecondFactor { get; set; }
    }
}
