/*
 * Asynchronously builds the TenantSwitchInfo list for a reseller ID, using an
 * ICommonServicesAdapter that the caller passes in.
 */
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.Domain.TenantDomain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface ITenantSwitchInfoDP
    {
        Task<List<TenantSwitchInfo>> GetTenantSwitchInfoList(ICommonServicesAdapter commonServicesAdapter, int resellerId);
    }
}
