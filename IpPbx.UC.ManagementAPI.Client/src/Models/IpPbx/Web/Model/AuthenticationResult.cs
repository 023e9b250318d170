/*
 * Result of a completed login: an access token, the user's id and a refresh token.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class AuthenticationResult
    {
        public string AccessToken { get; set; }
        public int UserId { get; set; }
        public string RefreshToken { get; set; }
    }
}
