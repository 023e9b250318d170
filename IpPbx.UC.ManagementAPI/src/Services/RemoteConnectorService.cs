/*
 * Reads a user's certificate thumbprint and creates client certificates for the remote connector,
 * using one request object that is built in the constructor and reused by both calls. Unlike the
 * other services, it keeps its own tenant id instead of inheriting one. Certificate creation
 * supplies its own error mapping, so an invalid certificate password surfaces as a distinct
 * exception.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Net;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class RemoteConnectorService : IRemoteConnectorService
    {
        private readonly int tenantId;
        /// <summary>
        /// Created once per service instance, so both methods reuse the same request object.
        /// </summary>
        private readonly IpPbx.UC.ManagementAPI.Client.Requests.tenants.RemoteConnector remoteConnectorRequest;

        public RemoteConnectorService(int tenantId, IClientFactory clientFactory)
        {
            this.tenantId = tenantId;
            this.remoteConnectorRequest = new IpPbx.UC.ManagementAPI.Client.Requests.tenants.RemoteConnector(clientFactory);
        }

        public async Task<string> GetCertificateThumbprint(int userId)
        {
            var response = await this.remoteConnectorRequest.RemoteConnector_GetAsync(
                new RemoteConnector.RemoteConnector_Get_Parameters
                {
                    tenantId = this.tenantId,
                    userId = userId,
                });

            return response.Value;
        }

        public async Task<bool> CreateClientCertificateAsync(RemoteConnectorInfo remoteConnectorModel)
        {
            var response = await this.remoteConnectorRequest.RemoteConnector_PostAsync(
                new RemoteConnector.RemoteConnector_Post_Parameters
                {
                    tenantId = this.tenantId,
                    remoteConnectorInfo = remoteConnectorModel
                },
                new RestApiExceptionHandler(exceptionHandler: errorResponse =>
                    {
                        if (errorResponse.StatusCode == HttpStatusCode.Forbidden)
                        {
                            // Web service returns status code Forbidden, if the p12 certificate
                            // could not be accessed due to an invalid password.
                            return new InvalidCertificatePasswordException();
                        }

                        return new VelvodexServerException(errorResponse);
                    }));
            return response.Value;
        }
    }
}
