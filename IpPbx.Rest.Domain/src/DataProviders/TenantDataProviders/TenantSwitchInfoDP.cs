/*
 * Fetches the switch list for a reseller from the cloud API service client and maps each item into
 * a TenantSwitchInfo; for any installation type other than VelvodexOn, or if the call fails, it
 * returns an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public class TenantSwitchInfoDP : DataProvider, ITenantSwitchInfoDP
    {
        public TenantSwitchInfoDP(DataProviderContext dataProviderContext) : base(dataProviderContext)
        {

        }
        public async Task<List<TenantSwitchInfo>> GetTenantSwitchInfoList(ICommonServicesAdapter commonServicesAdapter, int resellerId)
        {
            if (libManager.GetInstallationType() != InstallationType.VelvodexOn)
                return new List<TenantSwitchInfo>();

            // The client comes from the data provider context's adapter and is disposed after the
            // awaited call and the mapping have finished.
            using (var powerCloudClient = GetPowerCloudClient(DataProviderContext.CommonServicesAdapter))
            {
                try
                {
                    var response = await powerCloudClient.GetTenantSwitchInfoList(resellerId);

                    // Copies each field one to one; because ToList runs inside the try, a failure
                    // while mapping also gives the empty list.
                    return response.Select(x => new TenantSwitchInfo()
                    {
                       Id = x.Id,
                       ResellerId = x.ResellerId,
                       Name = x.Name,
                       Accessible = x.Accessible,
                       Version = x.Version,
                       SCU = x.SCU,
                       Domain = x.Domain

                    }).ToList();
                }
                catch (System.Exception)
                {
                    // Any exception is swallowed, so an empty result can mean a failure as well as
                    // a reseller with no switches.
                    return new List<TenantSwitchInfo>();
                }
            }
        }

        private static IPowerCloudApiServiceClient GetPowerCloudClient(ICommonServicesAdapter commonServicesAdapter)
        {
            return commonServicesAdapter.GetServiceClient<IPowerCloudApiServiceClient>();
        }
    }
}
