/*
 * Reads and saves the tenant's special service settings through the tenant request client. Each
 * call builds a new SpecialServiceSettings request from the inherited clientFactory, keeps no
 * state, and lets request errors reach the caller unchanged.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class ServiceSettingsService : BaseService, IServiceSettingsService
    {
        public ServiceSettingsService(Client.RequestsBase.IClientFactory clientFactory)
            : base(clientFactory)
        { }

        public async Task<IEnumerable<SpecialServiceSetting>> GetServiceSettings()
        {
            var requestContents = (await new Client.Requests.tenant.SpecialServiceSettings(clientFactory).SpecialServiceSettings_GetAsync()).Value;
            return requestContents;
        }

        public async Task SaveServiceSettings(IEnumerable<SpecialServiceSetting> serviceSettings)
        {
            // ToArray evaluates the sequence once before sending, so a lazy query runs here; a
            // null argument throws ArgumentNullException.
            await new Client.Requests.tenant.SpecialServiceSettings(clientFactory).SpecialServiceSettings_PutAsync(new Client.Requests.tenant.SpecialServiceSettings.SpecialServiceSettingsPutParameters { ServiceSettings = serviceSettings.ToArray() });
        }
    }
}
