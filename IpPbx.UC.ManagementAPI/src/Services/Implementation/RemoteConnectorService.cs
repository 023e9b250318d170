/*
 * Each method makes a new generated request over BaseService's clientFactory and returns its
 * Value. Certificate creation and connector info go through the tenant RemoteConnector request.
 * The QR code content goes through the users QuickConfigMobileDevices request. The two aliases
 * keep the request namespaces apart.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using TenantRequests = IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using UserRequests = IpPbx.UC.ManagementAPI.Client.Requests.users;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    /// <summary>
    /// A user's remote connector: the client certificate that lets the user's client connect from
    /// outside, and the QR code content that configures a mobile client.
    /// </summary>
    public class RemoteConnectorService : BaseService, IRemoteConnectorService
    {
        public RemoteConnectorService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<bool> CreateClientCertificateAsync(ClientCertificateInfo clientCertificateModel)
        {
            var parameters = new TenantRequests.RemoteConnector.RemoteConnectorPostParameters { ClientCertificateInfo = clientCertificateModel };
            // The server's bool is returned as it is; a false result raises no exception here.
            return (await new TenantRequests.RemoteConnector(clientFactory).RemoteConnector_PostAsync(parameters)).Value;
        }

        public async Task<RemoteConnectorInfo?> GetRemoteConnectorInfo(int userId)
        {
            var parameters = new TenantRequests.RemoteConnector.RemoteConnectorGetParameters { UserId = userId };
            // Value may be null, and the nullable return type passes that straight to the caller.
            return (await new TenantRequests.RemoteConnector(clientFactory).RemoteConnector_GetAsync(parameters)).Value;
        }

        public async Task<string?> GetQrCodeContent(int userId)
        {
            var parameters = new UserRequests.QuickConfigMobileDevices.QuickConfigMobileDevicesGetParameters { UserId = userId };
            // The QR content is a plain string, or null, and is returned without any further
            // processing.
            return (await new UserRequests.QuickConfigMobileDevices(clientFactory).QuickConfigMobileDevices_GetAsync(parameters)).Value;
        }
    }
}
