/*
 * Manages DECT systems and their base stations: list, read, create, edit and delete each, singly
 * or by list, plus file upload and assignment of base stations. Systems are keyed by integer id;
 * base stations are looked up by device id but deleted by MAC address.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Microsoft.AspNetCore.Http;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IDectService
    {
        Task<IEnumerable<DectSystemModel>> GetAllDectSystemsAsync();

        Task<DectSystemModel> CreateDectSystemAsync(DectSystemCreateModel model);

        Task DeleteDectSystem(int id);

        Task DeleteDectSystems(List<int> ids);

        Task<DectSystemModel> GetDectSystemById(int id);

        Task EditDectSystem(DectSystemModel dectSystem);

        Task RevokeAssignment(DectSystemModel dectSystem);

        Task<DectBaseStationModelList> GetAllDectBaseStationsAsync();

        Task<DectBaseStationModel> GetDectBaseStationById(int deviceId);

        Task DeleteBaseStation(string macaddress);

        Task DeleteBaseStations(List<string> macs);

        Task<DectBaseStationModel> CreateDectBaseStationAsync(DectBaseStationCreateModel model);

        Task<HardphoneUploadAssignResult> AssignDectBaseStations(NewHardphone[] hardPhones);

        Task<DectBaseStationModel> EditDectBaseStationAsync(DectBaseStationModel model);

        Task<HardphoneUploadResult> UploadDectBaseStationFile(IFormFile file);

        Task<bool> IsMacAddressUnique(string macAddress);

        /// <summary>
        /// Both limit checks take a nullable system id plus the device being handled.
        /// </summary>
        Task<bool> IsMaxBaseStations(int? dectSystemId, int? deviceId);

        Task<bool> IsMaxHandsets(int? dectSystemId, string handsetIpei);

        Task<DectBaseStationModel> SetDectSystemIdNull(DectBaseStationModel baseStation);
    }
}
