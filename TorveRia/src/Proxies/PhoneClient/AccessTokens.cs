namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// The tokens of the logged-in user that GetAccessTokens hands out: the token of the current
    /// login and the one for the ware services.
    /// </summary>
    public class AccessTokens
    {
        public string CurrentAccessToken { get; set; }
        public string VelvodexWareAccessToken { get; set; }
        public int UserId { get; set; }
    }
}
