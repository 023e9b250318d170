namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// An access key and secret key pair, both strings.
    /// </summary>
    public class S3Credentials
    {
        public string AccessKey { get; set; }

        public string SecretKey { get; set; }
    }
}
