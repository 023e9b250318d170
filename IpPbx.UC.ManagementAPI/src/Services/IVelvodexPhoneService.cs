/*
 * Declares management of phone IP address ranges: create, update, delete one or several, and
 * validate. It also declares reading and updating scanning settings and reading the phone
 * manager's IP address. IsValidIpAddressRange takes a nullable id so a range can be checked before
 * it exists, and GetPhoneManagerIpAddress may return null.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IVelvodexPhoneService
    {
        Task<IEnumerable<PhoneAddressRange>> GetIpAddressRanges();
        Task<ScanningSettings> GetScanningSettings();
        Task UpdateScanningState(ScanningSettings scanningSettings);
        Task DeleteIpAddressRange(int addressRangeId);
        Task UpdateIpAddressRange(PhoneAddressRange phoneAddressRange);
        Task DeleteIpAddressRanges(IEnumerable<int> ids);
        Task CreateIpAddressRange(PhoneAddressRange phoneAddressRange);
        Task<string?> GetPhoneManagerIpAddress();
        Task<bool> IsValidIpAddressRange(string fromAddress, string toAddress, int? id);
    }
}
