/*
 * Outcome of a reset request: a result code from UserPasswordResetRequestResultType, a detail text
 * and a recovery link.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class UserPasswordResetRequestResult
    {
        public UserPasswordResetRequestResultType Result { get; set; }
        public string Detail { get; set; }
        public string PasswordRecoveryLink { get; set; }
    }
}
