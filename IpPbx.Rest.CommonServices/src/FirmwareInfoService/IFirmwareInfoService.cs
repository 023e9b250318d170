/*
 * Contract for reading a firmware list from FIS, keyed by controller name and instance id.
 */
using IpPbx.Rest.CommonServices.FirmwareInfoService.Models;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace IpPbx.Rest.CommonServices.FirmwareInfoService
{
    public interface IFirmwareInfoService : IServiceClient
    {
        Task<IEnumerable<FisFirmware>> Get(string controllerName, string instanceId);
    }
}
