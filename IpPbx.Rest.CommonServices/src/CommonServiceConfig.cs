namespace IpPbx.Rest.CommonServices
{
    /// <summary>
    /// Where an outside service answers: its base Url, whether its SSL certificate is checked, and
    /// the bearer token sent to it (if any). A service without a Url is not configured.
    /// </summary>
    public class CommonServiceConfig
    {
        public CommonServiceConfig()
        {
            SslCheck = true;
        }

        public CommonServiceConfig(string url, bool sslCheck)
        {
            Url = url;
            SslCheck = sslCheck;
        }

        public CommonServiceConfig(string url, bool sslCheck, string accessToken) : this(url, sslCheck)
        {
            AccessToken = accessToken;
        }

        public string Url { get; set; }

        public bool SslCheck { get; set; }

        public string AccessToken { get; set; }

        public bool IsConfigured => !string.IsNullOrEmpty(Url);
    }
}
