/*
 * Reads and writes the service provider's system settings, reads product information and triggers
 * a hardphone provisioning reset, each through a fresh request object from the inherited client
 * factory. Only the reset sends the tenant id. The settings and product info requests use the
 * service provider request classes and carry no tenant.
 */
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class SystemSettingsService : BaseService, ISystemSettingsService
    {
        public SystemSettingsService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        public async Task<SystemSettings> GetSystemSettings()
        {
            var r = await new IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider.SystemSettings(clientFactory).SystemSettings_GetAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider.SystemSettings.SystemSettings_Get_Parameters());
            return r.Value;
        }

        public async Task SetSystemSettings(SystemSettings systemSettings)
        {
            // The settings object is sent whole as the body of the put, and nothing is returned.
            await new IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider.SystemSettings(clientFactory).SystemSettings_PutAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider.SystemSettings.SystemSettings_Put_Parameters
                {
                    systemSettings = systemSettings
                });
        }

        public async Task<ProductInfo> GetProductInfo()
        {
            var r = await new IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider.ProductInfo(clientFactory).ProductInfo_GetAsync(
                new IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider.ProductInfo.ProductInfo_Get_Parameters());
            return r.Value;
        }

        public async Task UpdateRPS()
        {
            // The reset is issued as a get carrying only the tenant id, and the response is
            // awaited but discarded.
            await new HardphoneProvisioningReset(clientFactory).HardphoneProvisioningReset_GetAsync(
                new HardphoneProvisioningReset.HardphoneProvisioningReset_Get_Parameters
                {
                    tenantId = tenantId
                });
        }
    }
}
