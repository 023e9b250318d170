using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Client certificates and remote connector data for a tenant.
    /// </summary>
    public interface ICertificatesDP
    {
        /// <summary>
        /// Returns true if successful.
        /// </summary>
        bool CreateClientCertificate(ClientCertificateInfo remoteConnectorInfo);

        /// <summary>
        /// Get the remote connector information for a user (config json file, base64 pkcs12 certificate)
        /// </summary>
        /// <param name="userId">user id</param>
        /// <returns>Remote connector info</returns>
        RemoteConnectorInfo GetRemoteConnectorInfo(int userId);
        /// <summary>
        /// Returns the tenant's SCST configuration.
        /// </summary>
        ScstConfigurationInfo GetScstConfiguration();
        /// <summary>
        /// Returns the certificate information that goes with the SCST configuration.
        /// </summary>
        CertificateInfo GetScstCertificateInfo();
    }
}
