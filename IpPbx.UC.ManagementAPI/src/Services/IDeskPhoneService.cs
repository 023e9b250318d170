/*
 * Declares the contract for managing desk phones, most of them addressed by MAC address. It covers
 * creating and listing devices, assigning phones to users, and unassigning or deleting them singly
 * or in bulk. It also covers per-phone and key module configuration, moving devices, OpenVPN
 * actions, and importing hardphones from an uploaded file.
 */
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Models.Users;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IDeskPhoneService
    {
        Task<DcfDeviceInfo> Create(NewHardphone entry);
        Task<IEnumerable<DcfDeviceInfo>> GetDevices();
        Task<IEnumerable<DcfDeviceInfo>> GetAssignedDevices();
        Task<IEnumerable<DcfDeviceInfo>> GetUserDevices(int userId);
        Task<IEnumerable<DcfDeviceInfo>> GetUnassignedDevices();
        Task<bool> IsMacAddressUnique(string macAddress);
        /// <summary>
        /// Besides the MAC address and target user id, this takes a notify flag and a user PIN, so
        /// callers must supply both even when no notification is wanted.
        /// </summary>
        Task AssignDeskPhone(string macAddress, int userId, bool notifyUser, string userPin);
        Task DeleteDeskPhone(string macAddress);
        /// <summary>
        /// Unlike DeleteDeskPhone, this also takes the id of the current user, so the caller must
        /// know the present assignment.
        /// </summary>
        Task UnassignDeskPhone(string macAddress, int currentUserId);
        Task BulkDeleteDeskPhones(List<string> macAddresses);
        Task BulkUnassignDeskPhones(List<string> macAddresses);

        Task<UserDcfPhoneConfiguration> GetPhoneConfiguration(UserDcfDeviceUniqueId phoneId);
        /// <summary>
        /// Takes a second device id, sourcePhoneId, alongside the target phoneId, whereas
        /// GetPhoneConfiguration takes only one.
        /// </summary>
        Task<UserDcfPhoneConfiguration> GetPhoneConfigurationForCopy(UserDcfDeviceUniqueId phoneId, UserDcfDeviceUniqueId sourcePhoneId);
        Task UpdateModuleKeysConfiguration(int userId, UserDcfModuleConfiguration moduleConfig);
        Task AddKeyModule(int userId, DcfModuleUpdateParameters dcfModuleParams);
        Task DeleteKeyModule(int userId, string macAddress, int keyModule);
        Task MoveUserDevice(string macAddress, MoveDcfDeviceParameters moveConfig);
        Task<HardphoneUploadResult> UploadDeskphoneFile(IFormFile file);
        Task<HardphoneUploadAssignResult> AssignDeskphones(NewHardphone[] hardphones);
        /// <summary>
        /// This variant returns an ApiRequest instead of a result; GetRequestAsync takes a request
        /// Guid and returns the same HardphoneUploadAssignResult type that AssignDeskphones returns
        /// directly.
        /// </summary>
        Task<ApiRequest> AssignDeskphonesAsync(NewHardphone[] hardphones);
        Task<HardphoneUploadAssignResult> GetRequestAsync(System.Guid RequestId);
        Task<HardphoneOpenVpnEnableResult> ExecuteDeviceOpenVpnAction(OpenVpnDcfDeviceParameters moveConfig);
    }
}
