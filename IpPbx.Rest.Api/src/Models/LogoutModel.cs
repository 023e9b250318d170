namespace IpPbx.Rest.Api.Models
{
    /// <summary>
    /// Body of logout: the access token whose session ends.
    /// </summary>
    public class LogoutModel
    {
        public string AccessToken { get; set; }
    }
}
