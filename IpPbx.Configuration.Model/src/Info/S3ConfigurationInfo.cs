namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// S3 endpoint, access key and bucket with connection status; no secret key is held here.
    /// </summary>
    public class S3ConfigurationInfo
    {
        public string ServiceUrl { get; set; }
        public string AccessKey { get; set; }
        public string BucketName { get; set; }
        public S3ConnectionStatus S3ConnectionStatus { get; set; }
    }
}
