/*
 * Declares loading and saving the SpecialServiceSetting collection; saving takes the whole
 * collection at once and returns no value.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IServiceSettingsService
    {
        Task<IEnumerable<SpecialServiceSetting>> GetServiceSettings();

        Task SaveServiceSettings(IEnumerable<SpecialServiceSetting> serviceSettings);
    }
}
