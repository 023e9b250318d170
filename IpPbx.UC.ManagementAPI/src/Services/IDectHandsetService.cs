/*
 * Manages DECT handsets keyed by their IPEI string: create, list all, assigned, unassigned or a
 * user's devices, update, delete and unassign them singly or in bulk. It also reads and copies
 * per-device phone configuration identified by UserDcfDeviceUniqueId, updates module keys, moves
 * devices, imports handsets from an uploaded file and assigns an array of new hardphones.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Models.Users;
using Microsoft.AspNetCore.Http;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IDectHandsetService
    {
        Task<DcfDeviceInfo> Create(NewHardphone entry);

        Task<IEnumerable<DcfDeviceInfo>> GetHandsets();

        Task<IEnumerable<DcfDeviceInfo>> GetAssignedHandsets();

        Task<IEnumerable<DcfDeviceInfo>> GetUserDevices(int userId);

        Task<IEnumerable<DcfDeviceInfo>> GetUnassignedHandsets();

        Task<DcfDeviceInfo> GetUserHandsetByIpei(int userId, string ipei);

        /// <summary>
        /// Lets callers check an IPEI before Create, which takes a NewHardphone.
        /// </summary>
        Task<bool> IsIpeiUnique(string ipei);

        Task DeleteDectHandset(string handsetIpei);

        Task UnassignDectHandset(string handsetIpei, int currentUserId);

        Task UpdateDectHandset(string handsetIpei, string newDeviceName, int? newDectSystemId);

        Task BulkDeleteDectHandsets(List<string> handsetIpeiList);

        Task BulkUnassignDectHandsets(List<string> handsetIpeiList);

        Task<UserDcfPhoneConfiguration> GetPhoneConfiguration(UserDcfDeviceUniqueId phoneId);

        /// <summary>
        /// Takes the target phone and a source phone, returning configuration for the target drawn
        /// from the source.
        /// </summary>
        Task<UserDcfPhoneConfiguration> GetPhoneConfigurationForCopy(UserDcfDeviceUniqueId phoneId, UserDcfDeviceUniqueId sourcePhoneId);

        Task UpdateModuleKeysConfiguration(int userId, UserDcfModuleConfiguration moduleConfig);

        Task MoveUserDevice(string handsetIpei, MoveDcfDeviceParameters moveConfig);

        Task<HardphoneUploadResult> UploadDectHandsetFile(IFormFile file);

        Task<HardphoneUploadAssignResult> AssignDectHandsets(NewHardphone[] hardPhones);
    }
}
