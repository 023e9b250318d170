/*
 * Reads and saves desk phone firmware information through a service provider request; no request
 * here uses the inherited tenant id. Lookups fetch the whole firmware list and filter it in
 * memory, and a single save is routed through the batch save.
 */
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class FirmwaresService : BaseService, IFirmwaresService
    {
        public FirmwaresService(int tenantId, IClientFactory clientFactory) : base(tenantId, clientFactory)
        { }

        public async Task<IEnumerable<DcfFirmwareInfo>> GetAllFirmwares()
        {
            var request = new HardphoneDcfFirmware(clientFactory);
            var response = await request.HardphoneDcfFirmware_GetAsync(new HardphoneDcfFirmware.HardphoneDcfFirmware_Get_Parameters());

            return response.Value;
        }

        public async Task<DcfFirmwareInfo> GetFirmware(string vendorId, string deviceTypeId)
        {
            var result = await GetAllFirmwares();
            // Matches vendor and device type by exact string equality and returns the first hit,
            // or null when nothing matches.
            return result.FirstOrDefault(f => f.VendorId == vendorId && f.DeviceTypeId == deviceTypeId);
        }

        public Task SaveFirmware(DcfFirmwareInfoUpdate firmware)
        {
            // Wraps the one firmware in a list so single and batch saves share one request path.
            return SaveFirmwares(new List<DcfFirmwareInfoUpdate> { firmware });
        }

        public async Task SaveFirmwares(IEnumerable<DcfFirmwareInfoUpdate> firmwares)
        {
            var request = new HardphoneDcfFirmware(clientFactory);
            // ToArray evaluates the sequence once before sending, so a lazy query runs at this
            // point.
            await request.HardphoneDcfFirmware_PostAsync(new HardphoneDcfFirmware.HardphoneDcfFirmware_Post_Parameters
            {
                firmwareInfoUpdates = firmwares.ToArray()
            });
        }
    }
}
