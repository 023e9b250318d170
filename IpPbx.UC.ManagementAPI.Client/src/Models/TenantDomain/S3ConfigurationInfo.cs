namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Storage settings to display: URL, access key, bucket and status text; unlike S3Credentials
    /// it has no secret key.
    /// </summary>
    public class S3ConfigurationInfo
    {
        public string ServiceUrl { get; set; }

        public string AccessKey { get; set; }

        public string S3ConnectionStatus { get; set; }

        public string BucketName { get; set; }
    }
}
