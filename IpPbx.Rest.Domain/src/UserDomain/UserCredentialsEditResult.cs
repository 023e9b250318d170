/*
 * Result of a credentials edit, holding the password set result and the password reset request
 * result.
 */
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserCredentialsEditResult
    {
        public UserPasswordSetResult UserPasswordSetResult { get; set; }
        public UserPasswordResetRequestResult UserPasswordResetRequest { get; set; }
    }
}
