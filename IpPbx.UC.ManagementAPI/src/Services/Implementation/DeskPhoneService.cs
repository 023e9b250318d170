/*
 * Manages a tenant's desk phones (hardphones). Each call becomes one request on the generated
 * management client: the request is built fresh from the shared clientFactory, awaited, and its
 * response.Value is handed back. Ownership models assignment, with devices on user 0 forming the
 * unassigned pool, so assign, unassign and the assigned and unassigned listings all depend on
 * DcfPoolUserId. Bulk imports either go through a direct assign call that returns the result, or
 * through an async assign whose outcome is read later with GetRequestAsync by request id.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using IpPbx.UC.ManagementAPI.Models.Users;
using HardphoneDeviceType = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.DeviceType;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class DeskPhoneService : BaseService, IDeskPhoneService
    {
        public DeskPhoneService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<Client.Models.UserDomain.DcfDeviceInfo> Create(Client.Models.TenantDomain.NewHardphone entry)
        {
            var response = await new Client.Requests.tenant.Hardphone(clientFactory).Hardphone_PostAsync(new Client.Requests.tenant.Hardphone.HardphonePostParameters()
            {
                NewHardphone = entry
            });

            return response.Value;
        }

        /// <summary>
        /// User id that stands for the pool of unassigned devices. Assigning moves a device from
        /// here to a user, unassigning moves it back, and the listings split on it.
        /// </summary>
        private const int DcfPoolUserId = 0;

        /// <summary>
        /// Asks for a single page of size int.MaxValue so the whole tenant list arrives at once.
        /// Only that page's Results are returned, and no further pages are requested.
        /// </summary>
        public async Task<IEnumerable<Client.Models.UserDomain.DcfDeviceInfo>> GetDevices()
        {
            var args = new Client.Requests.tenant.Hardphone.HardphoneGetParameters()
            {
                PageSize = int.MaxValue
            };
            var response = await new Client.Requests.tenant.Hardphone(clientFactory).Hardphone_GetAsync(args);

            return response.Value.Results;
        }

        /// <summary>
        /// Filters on the client after fetching every device; for owners 0, 5, 0 and 7 it returns
        /// the two devices of users 5 and 7. ToArray runs the filter once, so callers that
        /// enumerate repeatedly do not redo it.
        /// </summary>
        public async Task<IEnumerable<Client.Models.UserDomain.DcfDeviceInfo>> GetAssignedDevices()
        {
            var devices = await GetDevices();

            return devices.Where(device => device.UserId != DcfPoolUserId).ToArray();
        }

        /// <summary>
        /// Asks the user-scoped endpoint for the devices owned by one user id and returns its list
        /// unchanged.
        /// </summary>
        public async Task<IEnumerable<Client.Models.UserDomain.DcfDeviceInfo>> GetUserDevices(int userId)
        {
            var responce = await new Client.Requests.users.UserHardphone(clientFactory).UserHardphone_GetAsync(new Client.Requests.users.UserHardphone.UserHardphoneGetParameters()
            {
                UserId = userId
            });

            return responce.Value;
        }

        /// <summary>
        /// Unassigned phones are the devices owned by the pool user 0, read through the same
        /// per-user endpoint.
        /// </summary>
        public async Task<IEnumerable<Client.Models.UserDomain.DcfDeviceInfo>> GetUnassignedDevices()
        {
            return await GetUserDevices(DcfPoolUserId);
        }

        /// <summary>
        /// Filters the tenant device list by MAC address and reports true only when the server
        /// returns no match. Any device already holding that MAC makes it false, whether assigned
        /// or in the pool.
        /// </summary>
        public async Task<bool> IsMacAddressUnique(string macAddress)
        {
            var args = new Client.Requests.tenant.Hardphone.HardphoneGetParameters()
            {
                MacAddress = macAddress
            };
            var response = await new Client.Requests.tenant.Hardphone(clientFactory).Hardphone_GetAsync(args);

            return response.Value.Results.Length == 0;
        }

        /// <summary>
        /// The move source is always user 0, so the phone must currently sit in the pool. The
        /// notify flag and PIN are passed only on this path.
        /// </summary>
        public async Task AssignDeskPhone(string macAddress, int userId, bool notifyUser, string userPin)
        {
            await MoveUserDevice(macAddress, new Client.Models.TenantDomain.MoveDcfDeviceParameters()
            {
                SourceUserId = DcfPoolUserId,
                DestinationUserId = userId,
                NotifyUser = notifyUser,
                DestinationUserPin = userPin
            });
        }

        /// <summary>
        /// Removes the device identified by its MAC address through a tenant-level delete request.
        /// </summary>
        public async Task DeleteDeskPhone(string macAddress)
        {
            await new Client.Requests.tenant.Hardphone(clientFactory).Hardphone_DeleteAsync(new Client.Requests.tenant.Hardphone.HardphoneDeleteParameters()
            {
                MacAddress = macAddress
            });
        }

        /// <summary>
        /// The caller must supply the current owner as the move source. The phone goes to the pool
        /// user 0, with notification and PIN left at their defaults.
        /// </summary>
        public async Task UnassignDeskPhone(string macAddress, int currentUserId)
        {
            await MoveUserDevice(macAddress, new Client.Models.TenantDomain.MoveDcfDeviceParameters()
            {
                SourceUserId = currentUserId,
                DestinationUserId = DcfPoolUserId
            });
        }

        /// <summary>
        /// Hands the MACs, boxed into an object array, to the inherited tenant bulk-delete helper
        /// under the "DeskPhone" entity type.
        /// </summary>
        public async Task BulkDeleteDeskPhones(List<string> macAddresses)
        {
            await TenantBulkDeleteEntities("DeskPhone", macAddresses.Cast<object>().ToArray());
        }
         
        /// <summary>
        /// Bulk unassignment reuses the same bulk-delete helper, selected by the
        /// "DeskPhoneUnassigment" type string as written here, rather than calling
        /// UnassignDeskPhone per phone.
        /// </summary>
        public async Task BulkUnassignDeskPhones(List<string> macAddresses)
        {
            await TenantBulkDeleteEntities("DeskPhoneUnassigment", macAddresses.Cast<object>().ToArray());
        }

        /// <summary>
        /// A phone is identified by its owner's user id together with its MAC address, and both go
        /// into the request.
        /// </summary>
        public async Task<Client.Models.UserDomain.UserDcfPhoneConfiguration> GetPhoneConfiguration(UserDcfDeviceUniqueId phoneId)
        {
            var response = await new Client.Requests.users.PhoneConfiguration(clientFactory).PhoneConfiguration_GetAsync(new Client.Requests.users.PhoneConfiguration.PhoneConfigurationGetParameters()
            {
                UserId = phoneId.UserId,
                MacAddress = phoneId.MacAddress
            });

            return response.Value;
        }

        /// <summary>
        /// Sends the target phone's user id and MAC and the source phone's user id and MAC to the
        /// copy-configuration endpoint through a GET, then returns the configuration it yields.
        /// Nothing is saved here.
        /// </summary>
        public async Task<Client.Models.UserDomain.UserDcfPhoneConfiguration> GetPhoneConfigurationForCopy(UserDcfDeviceUniqueId phoneId, UserDcfDeviceUniqueId sourcePhoneId)
        {
            var response = await new Client.Requests.users.PhoneCopyConfiguration(clientFactory).PhoneCopyConfiguration_GetAsync(new Client.Requests.users.PhoneCopyConfiguration.PhoneCopyConfigurationGetParameters()
            {
                UserId = phoneId.UserId,
                MacAddress = phoneId.MacAddress,
                SourcePhoneUserId = sourcePhoneId.UserId,
                SourcePhoneMacAddress = sourcePhoneId.MacAddress
            });

            return response.Value;
        }

        /// <summary>
        /// Writes module key settings with a PUT on the phone-configuration endpoint. The request
        /// carries only the user id and the module config object.
        /// </summary>
        public async Task UpdateModuleKeysConfiguration(int userId, Client.Models.UserDomain.UserDcfModuleConfiguration moduleConfig)
        {
            await new Client.Requests.users.PhoneConfiguration(clientFactory).PhoneConfiguration_PutAsync(new Client.Requests.users.PhoneConfiguration.PhoneConfigurationPutParameters()
            {
                UserId = userId,
                ModuleConfig = moduleConfig
            });
        }

        /// <summary>
        /// Posts the module parameters under the given user id to add a key module.
        /// </summary>
        public async Task AddKeyModule(int userId, Client.Models.UserDomain.DcfModuleUpdateParameters dcfModuleParams)
        {
            await new Client.Requests.users.KeyModules(clientFactory).KeyModules_PostAsync(new Client.Requests.users.KeyModules.KeyModulesPostParameters()
            {
                UserId = userId,
                DcfModuleParams = dcfModuleParams
            });
        }

        /// <summary>
        /// The key module number selects which module is removed from the phone with this MAC under
        /// this user.
        /// </summary>
        public async Task DeleteKeyModule(int userId, string macAddress, int keyModule)
        {
            await new Client.Requests.users.KeyModules(clientFactory).KeyModules_DeleteAsync(new Client.Requests.users.KeyModules.KeyModulesDeleteParameters()
            {
                UserId = userId,
                MacAddress = macAddress,
                KeyModule = keyModule
            });
        }

        /// <summary>
        /// Shared by AssignDeskPhone and UnassignDeskPhone, and public, so a caller can also move a
        /// phone directly between two users by setting both ids in moveConfig.
        /// </summary>
        public async Task MoveUserDevice(string macAddress, Client.Models.TenantDomain.MoveDcfDeviceParameters moveConfig)
        {
            await new Client.Requests.tenant.HardphoneMove(clientFactory).HardphoneMove_PostAsync(new Client.Requests.tenant.HardphoneMove.HardphoneMovePostParameters()
            {
                MacAddress = macAddress,
                Parameters = moveConfig
            });
        }

        /// <summary>
        /// Sends the upload's file name, with the device type fixed to DeskPhone, and passes the
        /// file body as the stream opened from the IFormFile.
        /// </summary>
        public async Task<Client.Models.DataProviders.TenantDataProviders.HardphoneImport.HardphoneUploadResult> UploadDeskphoneFile(IFormFile file)
        {
            var response = await new Client.Requests.tenant.HardphoneUpload(clientFactory).HardphoneUpload_PostAsync(new Client.Requests.tenant.HardphoneUpload.HardphoneUploadPostParameters()
            {
                Fileinfo = new Client.Models.TenantDomain.ImportParameters() // Gets the file information parameters.
                {
                    FileName = file.FileName,
                    DeviceType = HardphoneDeviceType.DeskPhone
                },
                Part1 = file.OpenReadStream() // The file to be uploaded.
            });

            return response.Value;
        }

        /// <summary>
        /// The server's import result for the whole batch comes back from this same call.
        /// </summary>
        public async Task<Client.Models.DataProviders.TenantDataProviders.HardphoneImport.HardphoneUploadAssignResult> AssignDeskphones(Client.Models.TenantDomain.NewHardphone[] hardphones)
        {
            var response = await new Client.Requests.tenant.HardphoneAssign(clientFactory).HardphoneAssign_PostAsync(new Client.Requests.tenant.HardphoneAssign.HardphoneAssignPostParameters()
            {
                Hardphones = hardphones // Gets entities data.
            });

            return response.Value;
        }
        /// <summary>
        /// Posts the same parameters type to the async assign endpoint and returns an ApiRequest
        /// instead of the result. The outcome is read later through GetRequestAsync.
        /// </summary>
        public async Task<Client.Models.DataProviders.TenantDataProviders.HardphoneImport.ApiRequest> AssignDeskphonesAsync(Client.Models.TenantDomain.NewHardphone[] hardphones)
        {
            var response = await new Client.Requests.tenant.HardphoneAssignAsync(clientFactory).HardphoneAssignAsync_PostAsync(new Client.Requests.tenant.HardphoneAssign.HardphoneAssignPostParameters()
            {
                Hardphones = hardphones // Gets entities data.
            });

            return response.Value;
        }

        /// <summary>
        /// Reads a queued assignment's outcome by its request id from the async assign endpoint.
        /// </summary>
        public async Task<Client.Models.DataProviders.TenantDataProviders.HardphoneImport.HardphoneUploadAssignResult> GetRequestAsync(Guid RequestId)
        {
            var response = await new Client.Requests.tenant.HardphoneAssignAsync(clientFactory).HardphoneAssignAsync_GetAsync(new Client.Requests.tenant.HardphoneAssignAsync.HardphoneAssignAsyncGetParameters()
            {
                RequestId = RequestId
            });
            // Copies the HTTP status of this read into the returned result, so callers can inspect
            // the status alongside the data.
            response.Value.HttpStatusCode = response.StatusCode;
            return response.Value;
        }

        /// <summary>
        /// Posts the OpenVPN parameters, passed in through the argument named moveConfig, and
        /// returns the server's result for the device action.
        /// </summary>
        public async Task<Client.Models.TenantDomain.HardphoneOpenVpnEnableResult> ExecuteDeviceOpenVpnAction(Client.Models.TenantDomain.OpenVpnDcfDeviceParameters moveConfig)
        {
            var response = await new Client.Requests.tenant.HardphoneOpenVpn(clientFactory).HardphoneOpenVpn_PostAsync(new Client.Requests.tenant.HardphoneOpenVpn.HardphoneOpenVpnPostParameters()
            {
                Parameters = moveConfig
            });
            return response.Value;
        }
    }
}
