/*
 * Declares one query that returns the SwitchTenantInfoModel entries for the reseller with the
 * given integer id.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ITenantSwitchInfoService
    {
        Task<IEnumerable<SwitchTenantInfoModel>> GetTenantSwitchInfo(int resellerId);
    }
}
