/*
 * Outcome of a credentials login: result type, access and refresh tokens, user ID and password
 * policy flag.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class UserCredentialsAuthenticationResult
    {
        public UserCredentialsAuthenticationResultType ResultType { get; set; }

        public string AccessToken { get; set; }

        public int UserId { get; set; }

        public string RefreshToken { get; set; }

        public bool PasswordPolicyEnabled { get; set; }
    }
}
