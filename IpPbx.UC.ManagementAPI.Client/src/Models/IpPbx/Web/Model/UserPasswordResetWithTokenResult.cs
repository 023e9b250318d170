/*
 * Outcome of a token-based reset, reporting the token check result and the reset result
 * separately.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class UserPasswordResetWithTokenResult
    {
        public UserPasswordResetRequestTokenValidationResultType TokenValidationResult { get; set; }
        public UserPasswordResetWithTokenResultType Result { get; set; }
    }
}
