using System;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// State of the remote connector certificate.
    /// </summary>
    public class RemoteConnectorInfo
    {
        /// <summary>
        /// Certificate thumbprint, eg. 506880424d1f0122cb1339dd5596cea54678245f
        /// </summary>
        public string CertificateThumbprint { get; set; }

        /// <summary>
        /// true: certificates are managed automatically. false: User supplied certificate.
        /// </summary>
        public bool ManagedCertificateSecurity { get; set; }

        /// <summary>
        /// The expiration date of the server certificate
        /// </summary>
        public DateTime? ServerCertExpirationDate { get; set; }
    }
}
