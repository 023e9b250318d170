/*
 * Combines a stored FirmwareDcf entry (the Cds fields) with a FisFirmware entry (the Fis fields)
 * into one record. FromCdsEntry builds the record from the stored entry, and MergeFisFwInfo then
 * overlays the FisFirmware data on that same instance and returns it, so the calls chain as
 * FromCdsEntry(entry).MergeFisFwInfo(fis). FromFisEntry builds a record from a FisFirmware entry
 * alone.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.CommonServices.FirmwareInfoService.Models;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class DcfFirmwareInfo
    {
        /// <summary>
        /// Null for records made by FromFisEntry; set from the stored entry otherwise.
        /// </summary>
        public int? Id { get; set; }
        public string VendorId { get; set; }
        public string VendorName { get; set; }
        public string DeviceTypeId { get; set; }
        public string DeviceType { get; set; }
        public string CdsFirmwareVersion { get; set; }
        public string CdsFirmwareUrl { get; set; }
        /// <summary>
        /// Copied from the stored entry; FromFisEntry sets it to false.
        /// </summary>
        public bool UpdateEnabled { get; set; }
        public string FisFirmwareVersion { get; set; }
        public string FisFirmwareUrl { get; set; }
        public bool AutoSyncEnabled { get; set; }
        public bool AutoSyncSupported { get; set; }
        public System.DateTime? LastSync { get; set; }
        public string DefaultFwVersion { get; set; }
        public string DefaultFwUrl { get; set; }
        public string DectSystemType { get; set; }
        public string AllowedFirmwareUrlSchemes { get; set; }

        /// <summary>
        /// Overwrites VendorName, DeviceType, the Fis version and URL and AutoSyncSupported, but
        /// leaves Id, VendorId, DeviceTypeId and every Cds field untouched. With a null argument
        /// nothing changes, so AutoSyncSupported keeps the false that FromCdsEntry set.
        /// </summary>
        public DcfFirmwareInfo MergeFisFwInfo(FisFirmware fisFwInfo)
        {
            if (fisFwInfo != null)
            {
                VendorName = fisFwInfo.Vendor;
                DeviceType = fisFwInfo.DeviceType;
                FisFirmwareVersion = fisFwInfo.FirmwareVersion;
                FisFirmwareUrl = fisFwInfo.FirmwareUrl;
                AutoSyncSupported = fisFwInfo.AutoSyncSupported;
            }

            return this;
        }

        /// <summary>
        /// Dereferences cdsEntry, so a null argument throws NullReferenceException; the Fis fields
        /// stay null until MergeFisFwInfo runs.
        /// </summary>
        public static DcfFirmwareInfo FromCdsEntry(FirmwareDcf cdsEntry)
        {
            return new DcfFirmwareInfo
            {
                Id = cdsEntry.Id, // Important so we can identify the current entry
                VendorId = cdsEntry.VendorId,
                VendorName = cdsEntry.VendorName,
                DeviceTypeId = cdsEntry.DeviceTypeId,
                DeviceType = cdsEntry.DeviceTypeId, // For backwards compatibility we send back a redundant value
                CdsFirmwareVersion = cdsEntry.FwVersion,
                CdsFirmwareUrl = cdsEntry.FwUrl,
                DefaultFwUrl = cdsEntry.DefaultFwUrl,
                DefaultFwVersion = cdsEntry.DefaultFwVersion,
                UpdateEnabled = cdsEntry.UpdateEnabled,
                AutoSyncEnabled = cdsEntry.AutoSyncEnabled,
                AutoSyncSupported = false, // This will be set if the REST call to the FIS is successful
                LastSync = cdsEntry.LastSync,
                DectSystemType = cdsEntry.DectSystemType,
                AllowedFirmwareUrlSchemes = cdsEntry.AllowedFirmwareUrlSchemes
            };
        }

        /// <summary>
        /// The Cds version and URL become empty strings rather than null, while Id, the default
        /// firmware fields, DectSystemType and AllowedFirmwareUrlSchemes stay null.
        /// </summary>
        public static DcfFirmwareInfo FromFisEntry(FisFirmware fisEntry)
        {
            return new DcfFirmwareInfo
            {
                VendorId = fisEntry.VendorId,
                VendorName = fisEntry.Vendor,
                DeviceTypeId = fisEntry.DeviceTypeId,
                DeviceType = fisEntry.DeviceType,
                CdsFirmwareVersion = string.Empty,
                CdsFirmwareUrl = string.Empty,
                UpdateEnabled = false,
                FisFirmwareVersion = fisEntry.FirmwareVersion,
                FisFirmwareUrl = fisEntry.FirmwareUrl,
                AutoSyncEnabled = false,
                AutoSyncSupported = fisEntry.AutoSyncSupported,
                LastSync = null,
            };
        }
    }
}
