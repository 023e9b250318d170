/*
 * Combines firmware data from two sources into one view: a CDS entry (FirmwareDcf) and an FIS
 * entry (FisFirmware). FromCdsEntry builds the view from the CDS entry and fills Vendor and
 * DeviceType with their IDs. It also sets AutoSyncSupported to false as starting values.
 * MergeFisFwInfo is then called on that result to overwrite these with FIS names and to add the
 * FIS version and URL. FromFisEntry covers firmware that has only FIS data.
 */
using System;
using IpPbx.Rest.CommonServices.FirmwareInfoService.Models;
using TorveRia.WSDcfFacade;
using FirmwareDcf = IpPbx.Configuration.Model.Entities.FirmwareDcf;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class DcfFirmwareInfo
    {
        public int? Id { get; set; }
        public string VendorId { get; set; }
        public string Vendor { get; set; }
        public string DeviceTypeId { get; set; }
        public string DeviceType { get; set; }
        public string CdsFirmwareVersion { get; set; }
        public string CdsFirmwareUrl { get; set; }
        public bool UpdateEnabled { get; set; }
        public string FisFirmwareVersion { get; set; }
        public string FisFirmwareUrl { get; set; }
        public bool AutoSyncEnabled { get; set; }
        public bool AutoSyncSupported { get; set; }
        public DateTime? LastSync { get; set; }

        /// <summary>
        /// Returns this so the call can chain after FromCdsEntry. A null argument leaves every
        /// field unchanged. Ids, CDS version and URL, UpdateEnabled, AutoSyncEnabled and LastSync
        /// are never touched here.
        /// </summary>
        public DcfFirmwareInfo MergeFisFwInfo(FisFirmware fisFwInfo)
        {
            if (fisFwInfo != null)
            {
                Vendor = fisFwInfo.Vendor;
                DeviceType = fisFwInfo.DeviceType;
                FisFirmwareVersion = fisFwInfo.FirmwareVersion;
                FisFirmwareUrl = fisFwInfo.FirmwareUrl;
                AutoSyncSupported = fisFwInfo.AutoSyncSupported;
            }

            return this;
        }

        public static DcfFirmwareInfo FromCdsEntry(FirmwareDcf cdsEntry) => new DcfFirmwareInfo
        {
            Id = cdsEntry.Id,
            VendorId = cdsEntry.VendorId,
            Vendor = cdsEntry.VendorId, // just set initially
            DeviceTypeId = cdsEntry.DeviceTypeId,
            DeviceType = cdsEntry.DeviceTypeId,//  just set initially
            CdsFirmwareVersion = cdsEntry.FwVersion,
            CdsFirmwareUrl = cdsEntry.FwUrl,
            UpdateEnabled = cdsEntry.UpdateEnabled,
            AutoSyncEnabled = cdsEntry.AutoSyncEnabled,
            AutoSyncSupported = false, // just set initially
            LastSync = cdsEntry.LastSync,
        };

        /// <summary>
        /// Id and LastSync stay null, and the CDS version and URL are empty strings rather than
        /// null. UpdateEnabled and AutoSyncEnabled are false.
        /// </summary>
        public static DcfFirmwareInfo FromFisEntry(FisFirmware fisEntry) => new DcfFirmwareInfo
        {
            VendorId = fisEntry.VendorId,
            Vendor = fisEntry.Vendor,
            DeviceTypeId = fisEntry.DeviceTypeId,
            DeviceType = fisEntry.DeviceType,
            CdsFirmwareVersion = string.Empty,
            CdsFirmwareUrl = string.Empty,
            UpdateEnabled = false,
            FisFirmwareVersion = fisEntry.FirmwareVersion,
            FisFirmwareUrl = fisEntry.FirmwareUrl,
            AutoSyncEnabled = false,
            AutoSyncSupported = fisEntry.AutoSyncSupported,
            LastSync = null
        };
    }
}
