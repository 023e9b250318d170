/*
 * Asks the cloud API service client for a token for the target tenant and returns its payload; it
 * returns null when the installation is not VelvodexOn or when the call throws.
 */
using System.Threading.Tasks;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Fetches a tenant token from the cloud service; only available on the VelvodexOn installation
    /// type.
    /// </summary>
    public class TenantTokenDP : DataProvider, ITenantTokenDP
    {
        public TenantTokenDP(DataProviderContext dataProviderContext) : base(dataProviderContext)
        {

        }
        /// <summary>
        /// Null is returned both for the wrong installation type and for any failure of the remote
        /// call, so a null result does not say which one happened.
        /// </summary>
        public async Task<PowerCloudAuthenticationResult> GetTenantToken(ICommonServicesAdapter commonServicesAdapter, int targetTenantId)
        {
            if (libManager.GetInstallationType() != InstallationType.VelvodexOn)
                return null;

            // The client comes from the data provider context's adapter and is disposed when the
            // block ends, after the awaited call has finished.
            using (var powerCloudClient = GetPowerCloudClient(DataProviderContext.CommonServicesAdapter))
            {
                try
                {
                    var response = await powerCloudClient.GetTenantToken(targetTenantId);
                    // Only the response's Payload is returned to the caller.
                    return response.Payload;
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
        }

        private static IPowerCloudApiServiceClient GetPowerCloudClient(ICommonServicesAdapter commonServicesAdapter)
        {
            return commonServicesAdapter.GetServiceClient<IPowerCloudApiServiceClient>();
        }
    }
}
