/*
 * Plain data holder for an access token, a user id and a shared key.
 */
namespace TorveRia
{
    public class FirstFactorResult
    {
        public string AccessToken { get; set; }
        public int UserId { get; set; }
        public string SharedKey { get; set; }
    }
}
