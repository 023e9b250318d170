/*
 * Wraps the tenant management API for DECT systems, base stations and handsets. Each method builds
 * a fresh request object from the inherited client factory, makes one call, and usually returns
 * the response's Value. Bulk deletes go through the base class helper with an entity type name.
 * Two capacity checks list the current members of a system and compare that count with the limit
 * reported on the first row. The only shared state is the client factory, and no method depends on
 * another being called first.
 */
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using Microsoft.AspNetCore.Http;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class DectService : BaseService, IDectService
    {
        public DectService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<IEnumerable<DectSystemModel>?> GetAllDectSystemsAsync()
        {
            // A page size of int.MaxValue asks for every system in one page, so this method has no
            // paging loop.
            var response = await new DectSystemsRequest(clientFactory).DectSystems_GetAsync(new DectSystemsGetParameters()
            {
                Name = string.Empty,
                PageSize = int.MaxValue,
            });
            return response.Value;
        }

        public async Task<DectSystemModel?> CreateDectSystemAsync(DectSystemCreateModel model)
        {
            // Returns the system as the API reports it after creation, not the create model that
            // was passed in.
            var response = await new DectSystemsRequest(clientFactory).DectSystems_CreateAsync(new DectSystemsPostParameters(){ NewDectSystem = model });
            return response.Value;
        }

        public async Task DeleteDectSystem(int id)
        {
           await new DectSystemsRequest(clientFactory).DectSystems_DeleteAsync(new DectSystemsDeleteParameters() {Id = id});
        }

        public async Task DeleteDectSystems(List<int> ids)
        {
            // The ids are boxed into an object array because the bulk-delete helper takes keys of
            // mixed types. Systems are keyed by int id here, while DeleteBaseStations passes MAC
            // strings.
            await TenantBulkDeleteEntities("DectSystem", ids.Cast<object>().ToArray());
        }

        public async Task<DectSystemModel?> GetDectSystemById(int id)
        {
            var response = await new DectSystemsRequest(clientFactory).DectSystems_GetDectSystemByIdAsync(new DectSystemsGetDectSystemByIdParameters()
            {
                Id = id
            });
            return response.Value;
        }

        public async Task EditDectSystem(DectSystemModel dectSystem)
        {
            // The id in the request comes from the model itself, so the model must carry the id of
            // an existing system. The whole model is sent as the new state.
            await new DectSystemsRequest(clientFactory).DectSystems_PutAsync(new DectSystemsPutParameters()
            {
                Id= dectSystem.DectSystemId,
                EditDectSystem= dectSystem
            });
        }

        /// <summary>The system is written back as given; the caller has cleared its master base.</summary>
        public Task RevokeAssignment(DectSystemModel dectSystem) => EditDectSystem(dectSystem);

        public async Task<DectBaseStationModelList?> GetAllDectBaseStationsAsync()
        {
            // Limits the list to DECT devices and uses int.MaxValue as the page size, so all
            // stations come back at once.
            var response = await new DectBaseStationsRequest(clientFactory).DectBaseStations_GetAsync(new DectBaseStationsGetParameters()
            {
                BodyParameters = new BodyParameters(DeviceType.Dect, int.MaxValue)
            });
            return response.Value;
        }

        /// <summary>
        /// Device id is the last filter argument. Returns null when no station
        /// matches, as the nullable return type suggests.
        /// </summary>
        public async Task<DectBaseStationModel?> GetDectBaseStationById(int deviceId)
        {
            var response = await new DectBaseStationsRequest(clientFactory).DectBaseStations_GetAsync(new DectBaseStationsGetParameters()
                {
                    BodyParameters = new BodyParameters(DeviceType.Dect, int.MaxValue, null, "", "", deviceId )
                });
            // If the device id filter matches more than one row, only the first row is returned.
            return response.Value.Results.FirstOrDefault();
        }

        public async Task DeleteBaseStation(string macaddress)
        {
            // Base stations are deleted by MAC address, not by device id.
            await new DectBaseStationsRequest(clientFactory).DectBaseStations_DeleteAsync(new DectBaseStationsDeleteParameters()
            {
                MacAddress=macaddress
            });
        }

        public async Task<HardphoneUploadResult?> UploadDectBaseStationFile(IFormFile file)
        {

            // The file name and the DECT device type are sent as import parameters alongside the
            // read stream opened on the uploaded file.
            var response = await new HardphoneUpload(clientFactory).HardphoneUpload_PostAsync(new HardphoneUpload.HardphoneUploadPostParameters()
            {
                Fileinfo = new ImportParameters() { FileName = file.FileName, DeviceType= DeviceType.Dect },
                Part1 = file.OpenReadStream()
            });
            return response.Value;
        }

        public async Task DeleteBaseStations(List<string> macs)
        {
            // The MAC strings are boxed into the object array that the bulk-delete helper takes,
            // as in DeleteDectSystems.
            await TenantBulkDeleteEntities("DectBaseStation", macs.Cast<object>().ToArray());
        }

        public async Task<DectBaseStationModel?> CreateDectBaseStationAsync(DectBaseStationCreateModel model)
        {
            var response = await new DectBaseStationsRequest(clientFactory).DectBaseStations_CreateAsync(new DectBaseStationsPostParameters() { NewDectBaseStation = model });
            return response.Value;
        }
        public async Task<HardphoneUploadAssignResult?> AssignDectBaseStations(NewHardphone[] hardPhones)
        {
            // The whole array goes out in a single request, and the assign result comes back as
            // returned by the API.
            var response = await new HardphoneAssign(clientFactory).HardphoneAssign_PostAsync(new HardphoneAssign.HardphoneAssignPostParameters()
            {
                Hardphones = hardPhones
            });
            return response.Value;
        }

        public async Task<DectBaseStationModel?> EditDectBaseStationAsync(DectBaseStationModel model)
        {

            // Only the device name and the system id are sent, keyed by the MAC address. Other
            // changed fields on the model are not written.
            var response = await new DectBaseStationsRequest(clientFactory).DectBaseStations_EditDectBaseStationAsync(new DectBaseStationsPutParameters()
            {
                MacAddress = model.MacAddress,
                UpdateParameters = new UpdateParameters(model.DeviceName, model.DectSystemId)
            });
            return response.Value;
        }

        public async Task<bool> IsMacAddressUnique(string macAddress)
        {
            var response = await new DectBaseStationsRequest(clientFactory).DectBaseStations_GetAsync(new DectBaseStationsGetParameters()
                {
                    BodyParameters = new BodyParameters(DeviceType.Dect, int.MaxValue, null, nameof(DectBaseStationModel.MacAddress), macAddress)
            });
            // Returns true only when the MacAddress column filter returns no rows at all.
            return response.Value.Results.Length == 0;
        }
        /// <summary>
        /// Returns false only when the system is full and adding or keeping this device would
        /// exceed the limit. If no stations are listed or no limit is set, it returns true.
        /// </summary>
        public async Task<bool> IsMaxBaseStations(int? dectSystemId, int? deviceId)
        {
            var dectsystemresponse = await new DectBaseStationsRequest(clientFactory).DectBaseStations_GetAsync(new DectBaseStationsGetParameters()
            {
                 BodyParameters = new BodyParameters(DeviceType.Dect, int.MaxValue, null, nameof(DectBaseStationModel.DectSystemId), dectSystemId.ToString())
            });
            if (dectsystemresponse.Value.Results.Length != 0)
            {
                // The limit is read from the first listed row alone.
                int? maxbasestations = dectsystemresponse.Value.Results[0].MaxBaseStations;
                // Example: with a limit of 4 and 3 listed stations, the count is below the limit,
                // so the result is true. With 4 listed stations, the next check decides.
                if (maxbasestations is not null && dectsystemresponse.Value.Results.Length >= maxbasestations)
                {
                    // With a limit of 4 and 4 listed stations, a device already in this system
                    // gives 4 <= 4, which is true. A new device gets false, and so does any count
                    // above the limit.
                    if (dectsystemresponse.Value.Results.Any(x => x.DeviceId == deviceId && x.DectSystemId == dectSystemId))
                        return dectsystemresponse.Value.Results.Length <= maxbasestations;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Applies the same rule as IsMaxBaseStations to the handsets listed for the system,
        /// matching a handset by its IPEI instead of a device id.
        /// </summary>
        public async Task<bool> IsMaxHandsets(int? dectSystemId, string handsetIpei)
        {
            var dectHandset  = new DectHandset(clientFactory);
            var dectsystemresponse = await dectHandset.DectHandset_ListAsync(new DectHandset.DectHandsetGetParameters()
            {
                QueryParameters = new DectHandset.DectHandsetListQueryParameters()
                {
                    DcfDeviceType=DcfDeviceType.Handset,
                   FilterColumn=nameof(DcfDeviceInfo.DectSystemId),
                   Filter= dectSystemId.ToString()
                }
            });
            if (dectsystemresponse.Value.Results.Length != 0)
            {
                // As with base stations, the handset limit is taken from the first listed handset
                // only.
                int? maxhandsets = dectsystemresponse.Value.Results[0].MaxHandsets;
                if (maxhandsets is not null && dectsystemresponse.Value.Results.Length >= maxhandsets)
                {
                    if (dectsystemresponse.Value.Results.Any(x => x.Ipei == handsetIpei && x.DectSystemId == dectSystemId))
                        return dectsystemresponse.Value.Results.Length <= maxhandsets;
                    return false;
                }
            }
            return true;
        }

        public async Task<DectBaseStationModel?> SetDectSystemIdNull(DectBaseStationModel baseStation)
        {
            var dectBaseStationsRequest = new DectBaseStationsRequest(clientFactory);
            // Clears DectSystemId on the caller's own object before sending the request, so that
            // instance stays changed even if the call fails. The returned value is the station as
            // the API reports it.
            baseStation.DectSystemId= null;
            var response = await dectBaseStationsRequest.DectBaseStations_EditDectBaseStationAsync(new DectBaseStationsPutParameters()
            {
                MacAddress = baseStation.MacAddress,
                UpdateParameters = new UpdateParameters(baseStation.DeviceName, baseStation.DectSystemId)
            });
            return response.Value;
        }

    }
}
