/*
 * Plain data holder for the login outcome flag, both tokens and the user id.
 */
namespace TorveRia
{
    public class LoginResult
    {
        public bool LoginSucceeded { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public int UserId { get; set; }
    }

}
