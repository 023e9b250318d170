using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.TenantDomain;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders {
    /// <summary>
    /// Firmware records for phones and the connection to the firmware service.
    /// </summary>
    public interface IFirmwaresDP {

        /// <summary>
        /// Returns the saved DcfFirmwareInfo
        /// </summary>
        Task<IEnumerable<DcfFirmwareInfo> > GetDcfFirmwareInfo();

        /// <summary>
        /// Updates all object with the provided updates. Setting optional attributes to "null" means "no updates" for them.
        /// </summary>
        bool SetDcfFirmwareInfo(IEnumerable<DcfFirmwareInfoUpdate> dcfFirmwareInfoUpdates);

        /// <summary>
        /// Delete a DcfFirmwareInfo by ID
        /// </summary>
        /// <param name="id">ID of the DcfFirmwareInfo to delete</param>
        bool DeleteDcfFirmwareInfo(int id);

        /// <summary>
        /// Check connection to the fis service
        /// </summary>
        Task<bool> CheckFisConnection();
    }
}
