namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    /// <summary>
    /// Domain model for the certificate thumbprint.
    /// </summary>
    public class CertificateThumbprint
    {
        /// <summary>
        /// Gets or sets thumbprint.
        /// </summary>
        public string Thumbprint { get; set; }
    }
}
