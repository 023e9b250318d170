/*
 * Holds both possible outcomes of a credential edit: a password-set result and a reset-request
 * result.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserCredentialsEditResult
    {
        public UserPasswordSetResult UserPasswordSetResult { get; set; }

        public UserPasswordResetRequestResult UserPasswordResetRequest { get; set; }
    }
}
