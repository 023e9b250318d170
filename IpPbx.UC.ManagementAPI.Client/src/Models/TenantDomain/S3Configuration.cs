namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// An action string, a service URL and nested credentials, which stay null unless set.
    /// </summary>
    public class S3Configuration
    {
        public string Action { get; set; }

        public string ServiceUrl { get; set; }

        public S3Credentials Credentials { get; set; }
    }
}
