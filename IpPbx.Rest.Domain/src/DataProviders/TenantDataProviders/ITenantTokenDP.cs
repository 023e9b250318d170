/*
 * Asynchronously gets a PowerCloudAuthenticationResult for a target tenant ID through an
 * ICommonServicesAdapter that the caller supplies.
 */
using System.Threading.Tasks;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.PowerCloudApiService;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface ITenantTokenDP
    {
        Task<PowerCloudAuthenticationResult> GetTenantToken(ICommonServicesAdapter commonServicesAdapter, int targetTenantId);
    }
}
