/*
 * Reads and saves firmware settings per vendor and device type, plus a connectivity check, through
 * the HardphoneDcfFirmware and FisConnection client requests. Single-item reads and writes reuse
 * the list endpoints instead of having their own.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class FirmwaresService : BaseService, IFirmwaresService
    {
        public FirmwaresService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<IEnumerable<DcfFirmwareInfo>> GetAllFirmwares()
        {
            var response = await new Client.Requests.tenant.HardphoneDcfFirmware(clientFactory).HardphoneDcfFirmware_GetAsync();

            return response.Value;
        }

        /// <summary>
        /// Fetches the full firmware list and picks the first entry matching both vendor id and
        /// device type id. It returns the default value when none matches.
        /// </summary>
        public async Task<DcfFirmwareInfo> GetFirmware(string vendorId, string deviceTypeId)
        {
            var response = await new Client.Requests.tenant.HardphoneDcfFirmware(clientFactory).HardphoneDcfFirmware_GetAsync();

            return response.Value.FirstOrDefault(f => f.VendorId == vendorId && f.DeviceTypeId == deviceTypeId);
        }

        /// <summary>
        /// Wraps the one item in a list and returns the task from SaveFirmwares directly, so this
        /// method needs no async of its own.
        /// </summary>
        public Task SaveFirmware(DcfFirmwareInfoUpdate firmware)
        {
            return SaveFirmwares(new List<DcfFirmwareInfoUpdate> { firmware });
        }

        public async Task SaveFirmwares(IEnumerable<DcfFirmwareInfoUpdate> firmwares)
        {
            // The sequence is copied into an array because the post parameters take an array.
            await new Client.Requests.tenant.HardphoneDcfFirmware(clientFactory).HardphoneDcfFirmware_PostAsync(new Client.Requests.tenant.HardphoneDcfFirmware.HardphoneDcfFirmwarePostParameters()
            {
                FirmwareInfoUpdates = firmwares.ToArray()
            });
        }

        /// <summary>
        /// Returns the boolean the FisConnection endpoint reports.
        /// </summary>
        public async Task<bool> CheckFisConnection()
        {
            var response = await new Client.Requests.tenant.FisConnection(clientFactory).FisConnection_GetAsync();

            return response.Value;
        }
    }
}
