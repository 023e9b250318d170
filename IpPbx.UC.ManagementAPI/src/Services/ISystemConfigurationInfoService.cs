/*
 * Declares a single parameterless query that returns the SystemConfigurationInfo model.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ISystemConfigurationInfoService
    {
        Task<SystemConfigurationInfo> GetSystemConfigurationInfo();
    }
}
