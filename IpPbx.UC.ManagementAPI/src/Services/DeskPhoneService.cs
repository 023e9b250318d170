/*
 * Manages desk phones and their per-user configuration: registering, listing, deleting and moving
 * devices, reading or copying phone configuration, and adding or removing key modules. Every
 * public method creates its own request object from the inherited client factory, so calls share
 * no request state. The Hardphone and HardphoneMove calls pass the inherited tenant id, while the
 * user-scoped calls pass only a user id and, where needed, a MAC address.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class DeskPhoneService : BaseService, IDeskPhoneService
    {
        public DeskPhoneService(int tenantId, IClientFactory clientFactory) : base(tenantId, clientFactory)
        { }

        public async Task<DcfDeviceInfo> Create(NewHardphone entry)
        {
            var request = new Hardphone(clientFactory);

            var response = await request.Hardphone_PostAsync(new Hardphone.Hardphone_Post_Parameters
            {
                tenantId = tenantId,
                newHardphone = entry
            });

            return response.Value;
        }
        /// <summary>
        /// Asks for a page size of int.MaxValue so one request returns the whole list rather than a
        /// first page; the private overload then unwraps Results.
        /// </summary>
        public async Task<IEnumerable<DcfDeviceInfo>> GetDevices()
        {
            return await GetDevices(new Hardphone.Hardphone_Get_Parameters {
                tenantId = tenantId,
                pageSize = int.MaxValue
            });
        }

        /// <summary>
        /// This endpoint's value is already a collection rather than a page, so it is returned
        /// directly.
        /// </summary>
        public async Task<IEnumerable<DcfDeviceInfo>> GetUserDevices(int userId)
        {
            var request = new UserHardphone(clientFactory);

            var response = await request.UserHardphone_GetAsync(new UserHardphone.UserHardphone_Get_Parameters
            {
                userId = userId
            });

            return response.Value;
        }

        /// <summary>
        /// Returns only the page's Results, so any count on the page is dropped.
        /// </summary>
        private async Task<IEnumerable<DcfDeviceInfo>> GetDevices(Hardphone.Hardphone_Get_Parameters parameters)
        {
            var request = new Hardphone(clientFactory);

            var response = await request.Hardphone_GetAsync(parameters);

            return response.Value.Results;
        }

        public async Task<bool> IsMacAddressUnique(string macAddress)
        {
            var request = new Hardphone(clientFactory);

            var response = await request.Hardphone_GetAsync(new Hardphone.Hardphone_Get_Parameters
            { 
                tenantId = tenantId,
                macAddress = macAddress 
            });

            // A MAC address counts as unique when the tenant-filtered query reports a total count
            // of zero; for example, one existing phone with that address gives TotalCount 1 and
            // the method returns false.
            return response.Value.TotalCount == 0;
        }

        public async Task DeleteDeskPhoneAsync(string macAddress)
        {
            var request = new Hardphone(clientFactory);

            await request.Hardphone_DeleteAsync(new Hardphone.Hardphone_Delete_Parameters
            { 
                tenantId = tenantId, 
                macAddress = macAddress
            });
        }

        /// <summary>
        /// The device is addressed by the user id and MAC address read from phoneId, so phoneId
        /// must not be null.
        /// </summary>
        public async Task<UserDcfPhoneConfiguration> GetPhoneConfiguration(UserDcfDeviceUniqueId phoneId)
        {
            var request = new PhoneConfiguration(clientFactory);
            var response = await request.PhoneConfiguration_GetAsync(new PhoneConfiguration.PhoneConfiguration_Get_Parameters
            {
                userId = phoneId.UserId,
                macAddress = phoneId.MacAddress
            });

            return response.Value;
        }

        /// <summary>
        /// Sends the target phone and the source phone, each as a user id and MAC address pair, to
        /// the copy configuration endpoint and returns the configuration it gives back.
        /// </summary>
        public async Task<UserDcfPhoneConfiguration> GetPhoneConfigurationForCopy(UserDcfDeviceUniqueId phoneId,
            UserDcfDeviceUniqueId sourcePhoneId)
        {
            var request = new PhoneCopyConfiguration(clientFactory);

            var response = await request.PhoneCopyConfiguration_GetAsync(new PhoneCopyConfiguration.PhoneCopyConfiguration_Get_Parameters
            {
                userId = phoneId.UserId,
                macAddress = phoneId.MacAddress,
                sourcePhoneUserId = sourcePhoneId.UserId,
                sourcePhoneMacAddress = sourcePhoneId.MacAddress
            });

            return response.Value;
        }

        /// <summary>
        /// Updates go to the same PhoneConfiguration endpoint as reads, as a put keyed by user id
        /// only; any device details travel inside moduleConfig.
        /// </summary>
        public async Task UpdateModuleKeysConfiguration(int userId, UserDcfModuleConfiguration moduleConfig)
        {
            var request = new PhoneConfiguration(clientFactory);

            await request.PhoneConfiguration_PutAsync(new PhoneConfiguration.PhoneConfiguration_Put_Parameters
            {
                userId = userId,
                moduleConfig = moduleConfig
            });
        }

        public async Task AddKeyModule(int userId, DcfModuleUpdateParameters dcfModuleParams)
        {
            var request = new KeyModules(clientFactory);

            await request.KeyModules_PostAsync(new KeyModules.KeyModules_Post_Parameters
            {
                userId = userId,
                dcfModuleParams = dcfModuleParams
            });
        }

        /// <summary>
        /// A key module is removed by user id, MAC address and module number together.
        /// </summary>
        public async Task DeleteKeyModule(int userId, string macAddress, int keyModule)
        {
            var request = new KeyModules(clientFactory);

            await request.KeyModules_DeleteAsync(new KeyModules.KeyModules_Delete_Parameters
            {
                userId = userId,
                macAddress = macAddress,
                keyModule = keyModule
            });
        }

        /// <summary>
        /// Posts the move parameters for the device with this MAC address under the inherited
        /// tenant id.
        /// </summary>
        public async Task MoveUserDevice(string macAddress, MoveDcfDeviceParameters moveConfig)
        {
            var request = new HardphoneMove(clientFactory);

            await request.HardphoneMove_PostAsync(new HardphoneMove.HardphoneMove_Post_Parameters
            {
                tenantId = tenantId,
                macAddress = macAddress,
                parameters = moveConfig
            });
        }
    }
}
