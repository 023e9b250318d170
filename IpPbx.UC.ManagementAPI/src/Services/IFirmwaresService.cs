/*
 * Declares reads and saves of device firmware info, either all at once or one entry picked by
 * vendor id and device type id, plus a boolean connection check.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IFirmwaresService
    {
        Task<IEnumerable<DcfFirmwareInfo>> GetAllFirmwares();

        Task SaveFirmwares(IEnumerable<DcfFirmwareInfoUpdate> firmwares);

        Task<DcfFirmwareInfo> GetFirmware(string vendorId, string deviceTypeId);

        Task SaveFirmware(DcfFirmwareInfoUpdate firmware);

        Task<bool> CheckFisConnection();
    }
}
