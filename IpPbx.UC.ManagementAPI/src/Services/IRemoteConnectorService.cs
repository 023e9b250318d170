/*
 * Declares remote connector operations keyed by a user id: reading the connector info and the QR
 * code content, both of which may be null. It also declares creating a client certificate from a
 * ClientCertificateInfo, which reports success as a bool.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IRemoteConnectorService
    {
        Task<bool> CreateClientCertificateAsync(ClientCertificateInfo clientCertificateModel);
        Task<RemoteConnectorInfo?> GetRemoteConnectorInfo(int userId);
        Task<string?> GetQrCodeContent(int userId);
    }
}
