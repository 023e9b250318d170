/*
 * Plain class describing the firmware for one vendor and device type: the chosen version and URL
 * beside a default version and URL, switches for updating and automatic syncing, the time of the
 * last sync, the DECT system type, and the allowed firmware URL schemes held as a single string.
 */
using System;

namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// The firmware that phones of one vendor and device type are given.
    /// </summary>
    public class FirmwareDcf
    {
        public int Id { get; set; }

        public string VendorId { get; set; }

        public string VendorName { get; set; }

        public string DeviceTypeId { get; set; }

        public string FwVersion { get; set; }

        public string FwUrl { get; set; }

        public string DefaultFwVersion { get; set; }

        public string DefaultFwUrl { get; set; }

        public bool UpdateEnabled { get; set; }

        public bool AutoSyncEnabled { get; set; }

        public DateTime? LastSync { get; set; }

        public string DectSystemType { get; set; }

        public string AllowedFirmwareUrlSchemes { get; set; }
    }
}
