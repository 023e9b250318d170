/*
 * Returns a password reset request outcome with a recovery link and detail text.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class UserPasswordResetRequestResult
    {
        public PasswordResetRequestResultType Result { get; set; }

        public string PasswordRecoveryLink { get; set; }

        public string Detail { get; set; }
    }
}
