/*
 * Outcome of a Windows login: result type, access and refresh tokens, user ID, user name and
 * candidate IpPbx user names.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class WindowsAuthenticationResult
    {
        public WindowsAuthenticationResultType ResultType { get; set; }

        public string AccessToken { get; set; }

        public int UserId { get; set; }

        public string RefreshToken { get; set; }

        public string Username { get; set; }

        public string[] PossibleIpPbxUsernames { get; set; }
    }
}
