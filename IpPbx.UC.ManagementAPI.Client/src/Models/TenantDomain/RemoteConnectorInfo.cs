/*
 * Certificate thumbprint, a managed-security flag, and the server certificate expiry as a string
 * rather than a date.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class RemoteConnectorInfo
    {
        public string CertificateThumbprint { get; set; }

        public bool ManagedCertificateSecurity { get; set; }

        public string ServerCertExpirationDate { get; set; }
    }
}
