/*
 * Wraps the generated REST request classes for DECT handsets behind IDectHandsetService, covering
 * create, list, update, delete, assign, move, upload and phone configuration. Most methods build a
 * new request client from the inherited clientFactory, fill a parameter object, await the call and
 * return the response's Value or its Value.Results. All list queries restrict the device type to
 * IpeiDectHandset and differ only in the filter column and value. Unassigning is a move to user 0,
 * and the bulk operations go through the inherited TenantBulkDeleteEntities. The service keeps no
 * state beyond the factory, so calls need no particular order.
 */
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;
using Microsoft.AspNetCore.Http;
using System.Linq;
using DeviceType = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.DeviceType;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class DectHandsetService : BaseService, IDectHandsetService
    {
        /// <summary>
        /// Destination user for UnassignDectHandset: moving a handset to user 0 returns it to the
        /// pool instead of giving it to another user.
        /// </summary>
        private const int DcfPoolUserId = 0;
        public DectHandsetService(IClientFactory clientFactory) : base(clientFactory) { }

        /// <summary>
        /// Posts the new hardphone with a custom handler for non-success statuses, so known failure
        /// codes reach the caller as specific exception types; on success the created device info
        /// is returned.
        /// </summary>
        public async Task<DcfDeviceInfo> Create(NewHardphone entry)
        {
            var client = new DectHandset(clientFactory);
            return (await client.DectHandset_PostAsync(new DectHandset.DectHandsetPostParameters
            {
                NewHandset = entry
            }, new RestApiExceptionHandler(HandleCreateHandsetNonSuccessStatus))).Value;
        }

        /// <summary>
        /// Returns an exception instead of throwing it and switches on the numeric status code. For
        /// example, a 546 response gives MacAddressAlreadyRegisteredException, and an unlisted code
        /// such as 500 gives VelvodexServerException wrapping the response.
        /// </summary>
        private static Exception HandleCreateHandsetNonSuccessStatus(HttpResponseMessage response)
        {
            return (int)response.StatusCode switch
                    {
                        544 => new WelcomeMailException(),
                        546 => new MacAddressAlreadyRegisteredException(),
                        547 => new RpsServiceUnavailableException(),
                        _ => new VelvodexServerException(response),
                    };
        }

        /// <summary>
        /// Lists every DECT handset of the tenant, whether assigned or not.
        /// </summary>
        public async Task<IEnumerable<DcfDeviceInfo>> GetHandsets()
        {
            var client = new DectHandset(clientFactory);
            var response = await client.DectHandset_ListAsync(new DectHandset.DectHandsetGetParameters()
            {
                QueryParameters = new DectHandset.DectHandsetListQueryParameters()
                {
                    DcfDeviceType = DcfDeviceType.IpeiDectHandset
                }
            });

            return response.Value.Results;
        }

 /// <summary>
 /// Filter is passed as the string "false" on the Unassigned column, so only handsets that belong
 /// to some user come back.
 /// </summary>
 public async Task<IEnumerable<DcfDeviceInfo>> GetAssignedHandsets()
        {
            var client = new DectHandset(clientFactory);
            var response = await client.DectHandset_ListAsync(new DectHandset.DectHandsetGetParameters()
            {
                QueryParameters = new DectHandset.DectHandsetListQueryParameters()
                {
                    DcfDeviceType = DcfDeviceType.IpeiDectHandset,
                    FilterColumn = "Unassigned",
                    Filter = "false"
                }
            });

            return response.Value.Results;
        }

 /// <summary>
 /// Mirror of GetAssignedHandsets with Filter "true", which yields the handsets still in the pool.
 /// </summary>
 public async Task<IEnumerable<DcfDeviceInfo>> GetUnassignedHandsets()
 {
     var client = new DectHandset(clientFactory);
     var response = await client.DectHandset_ListAsync(new DectHandset.DectHandsetGetParameters()
     {
         QueryParameters = new DectHandset.DectHandsetListQueryParameters()
         {
             DcfDeviceType = DcfDeviceType.IpeiDectHandset,
             FilterColumn = "Unassigned",
             Filter = "true"
         }
     });

     return response.Value.Results;
 }

 /// <summary>
 /// Uses the user-scoped list endpoint, so only handsets of userId are returned; the trailing
 /// argument is passed explicitly as null.
 /// </summary>
 public async Task<IEnumerable<DcfDeviceInfo>> GetUserDevices(int userId)
        {
            var client = new DectHandset(clientFactory);
            var response = await client.UserDectHandset_ListAsync(userId, new DectHandset.DectHandsetGetParameters()
            {
                QueryParameters = new DectHandset.DectHandsetListQueryParameters()
                {
                    DcfDeviceType = DcfDeviceType.IpeiDectHandset
                }
            }, null);

            return response.Value.Results;
        }

        /// <summary>
        /// Narrows the user's handsets to those whose Ipei column matches and takes the first one.
        /// FirstOrDefault yields the default value (null for a class) when nothing matches.
        /// </summary>
        public async Task<DcfDeviceInfo> GetUserHandsetByIpei(int userId, string ipei)
        {
            var client = new DectHandset(clientFactory);
            var response = await client.UserDectHandset_ListAsync(userId, new DectHandset.DectHandsetGetParameters()
            {
                QueryParameters = new DectHandset.DectHandsetListQueryParameters()
                {
                    DcfDeviceType = DcfDeviceType.IpeiDectHandset,
                    FilterColumn = "Ipei",
                    Filter = ipei
                }
            });

            return response.Value.Results.FirstOrDefault();
        }

        /// <summary>
        /// Queries the whole tenant rather than one user. It returns true only when the Results
        /// array is empty, so a single existing handset with that IPEI gives Length 1 and false.
        /// </summary>
        public async Task<bool> IsIpeiUnique(string ipei)
        {
            var client = new DectHandset(clientFactory);
            var response = await client.DectHandset_ListAsync(new DectHandset.DectHandsetGetParameters()
            {
                QueryParameters = new DectHandset.DectHandsetListQueryParameters()
                {
                    DcfDeviceType = DcfDeviceType.IpeiDectHandset,
                    FilterColumn = "Ipei",
                    Filter = ipei
                }
            });

            return response.Value.Results.Length == 0;
        }

        /// <summary>
        /// Removes the handset identified by its IPEI from the tenant.
        /// </summary>
        public async Task DeleteDectHandset(string handsetIpei)
        {
            var client = new DectHandset(clientFactory);
            await client.DectHandset_DeleteAsync(new DectHandset.DectHandsetDeleteParameters()
            {
                HandsetIpei = handsetIpei
            });
        }

        /// <summary>
        /// Delegates to MoveUserDevice with the pool user as destination, so unassigning follows
        /// the same server path as a move between users.
        /// </summary>
        public async Task UnassignDectHandset(string handsetIpei, int currentUserId)
        {
            await MoveUserDevice(handsetIpei, new MoveDcfDeviceParameters
            {
                SourceUserId = currentUserId,
                DestinationUserId = DcfPoolUserId
            });
        }

        public async Task UpdateDectHandset(string handsetIpei, string newDeviceName, int? newDectSystemId)
        {
            // Any system id below 1 is sent as null. For example, 0 or -5 becomes null, 3 is sent
            // as 3, and null stays null.
            if (newDectSystemId.HasValue && newDectSystemId < 1)
            {
                newDectSystemId = null;
            }

            var client = new DectHandset(clientFactory);
            await client.DectHandset_PutAsync(new DectHandset.DectHandsetPutParameters()
            {
                HandsetIpei = handsetIpei,
                UpdateParameters = new UpdateDcfDeviceParameters()
                {
                    DeviceName = newDeviceName,
                    DectSystemId = newDectSystemId
                }
            }, null);
        }
        /// <summary>
        /// The string IPEIs are converted to object[] because TenantBulkDeleteEntities takes
        /// untyped keys. The entity name "DeskPhone" selects deletion; an empty list passes an
        /// empty array, and a null list makes Cast throw ArgumentNullException.
        /// </summary>
        public async Task BulkDeleteDectHandsets(List<string> handsetIpeiList)
        {
            await TenantBulkDeleteEntities("DeskPhone", handsetIpeiList.Cast<object>().ToArray());
        }

        /// <summary>
        /// Uses the same bulk call as deletion, but the entity name "DeskPhoneUnassigment" (spelled
        /// as it stands) selects unassignment instead.
        /// </summary>
        public async Task BulkUnassignDectHandsets(List<string> handsetIpeiList)
        {
            await TenantBulkDeleteEntities("DeskPhoneUnassigment", handsetIpeiList.Cast<object>().ToArray());
        }

        /// <summary>
        /// The phone is addressed by the pair of user id and MAC address taken from phoneId.
        /// </summary>
        public async Task<UserDcfPhoneConfiguration> GetPhoneConfiguration(UserDcfDeviceUniqueId phoneId)
        {
            var client = new PhoneConfiguration(clientFactory);
            var response = await client.PhoneConfiguration_GetAsync(new PhoneConfiguration.PhoneConfigurationGetParameters()
            {
                UserId = phoneId.UserId,
                MacAddress = phoneId.MacAddress
            });

            return response.Value;
        }

        /// <summary>
        /// Sends both the target and the source phone identities, and returns the configuration the
        /// endpoint produces from them.
        /// </summary>
        public async Task<UserDcfPhoneConfiguration> GetPhoneConfigurationForCopy(UserDcfDeviceUniqueId phoneId,
            UserDcfDeviceUniqueId sourcePhoneId)
        {
            var client = new PhoneCopyConfiguration(clientFactory);
            var response = await client.PhoneCopyConfiguration_GetAsync(new PhoneCopyConfiguration.PhoneCopyConfigurationGetParameters()
            {
                UserId = phoneId.UserId,
                MacAddress = phoneId.MacAddress,
                SourcePhoneUserId = sourcePhoneId.UserId,
                SourcePhoneMacAddress = sourcePhoneId.MacAddress
            });

            return response.Value;
        }

        /// <summary>
        /// Writes the module-key configuration for userId and returns nothing.
        /// </summary>
        public async Task UpdateModuleKeysConfiguration(int userId, UserDcfModuleConfiguration moduleConfig)
        {
            var client = new PhoneConfiguration(clientFactory);
            await client.PhoneConfiguration_PutAsync(new PhoneConfiguration.PhoneConfigurationPutParameters()
            {
                UserId = userId,
                ModuleConfig = moduleConfig
            });
        }

        /// <summary>
        /// The handset's IPEI is placed in the MacAddress field of the move request, and source and
        /// destination users come from moveConfig.
        /// </summary>
        public async Task MoveUserDevice(string handsetIpei, MoveDcfDeviceParameters moveConfig)
        {
            var client = new HardphoneMove(clientFactory);

            // An empty destination UserId is accepted and indicates the move
            // into the IPEI-pool user
            await client.HardphoneMove_PostAsync(new HardphoneMove.HardphoneMovePostParameters()
            {
                MacAddress = handsetIpei,
                Parameters = moveConfig
            });
        }

        /// <summary>
        /// Sends the file name and device type as metadata, with the file's read stream as the
        /// second part. The opened stream is not disposed here.
        /// </summary>
        public async Task<HardphoneUploadResult> UploadDectHandsetFile(IFormFile file)
        {
            var client = new HardphoneUpload(clientFactory);

            return (await client.HardphoneUpload_PostAsync(new HardphoneUpload.HardphoneUploadPostParameters
            {
                Fileinfo = new ImportParameters
                {
                    FileName = file.FileName,
                    DeviceType = DeviceType.IpeiDectHandset
                },
                Part1 = file.OpenReadStream(),
            })).Value;
        }

        /// <summary>
        /// Submits all given hardphones in one request and returns the per-upload assignment
        /// result.
        /// </summary>
        public async Task<HardphoneUploadAssignResult> AssignDectHandsets(NewHardphone[] hardPhones)
        {
            var client = new HardphoneAssign(clientFactory);
            return (await client.HardphoneAssign_PostAsync(new HardphoneAssign.HardphoneAssignPostParameters
            {
                Hardphones = hardPhones
            })).Value;
        }
    }
}
