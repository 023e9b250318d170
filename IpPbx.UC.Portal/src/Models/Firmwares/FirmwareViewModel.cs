/*
 * Row model for one firmware entry per vendor and device type. It holds whether updates and
 * automatic sync are enabled, the FIS firmware version and URL, whether auto sync is supported,
 * and the last sync time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.Firmwares
{
    public class FirmwareViewModel
    {
        #region Properties

        public int? Id { get; set; }
        public string VendorId { get; set; }

        [Display(Name = "Firmwares_Vendor", ResourceType = typeof(Resources.Resources))]
        public string Vendor { get; set; }
        public string DeviceTypeId { get; set; }

        [Display(Name = "Firmwares_DeviceType", ResourceType = typeof(Resources.Resources))]
        public string DeviceType { get; set; }

        [Display(Name = "Firmwares_UpdateEnabled", ResourceType = typeof(Resources.Resources))]
        public bool UpdateEnabled { get; set; }

        [Display(Name = "Firmwares_FISFirmwareVersion", ResourceType = typeof(Resources.Resources))]
        public string FisFirmwareVersion { get; set; }

        [Display(Name = "Firmwares_FISFirmwareUrl", ResourceType = typeof(Resources.Resources))]
        public string FisFirmwareUrl { get; set; }

        [Display(Name = "Firmwares_AutoSyncEnabled", ResourceType = typeof(Resources.Resources))]
        public bool AutoSyncEnabled { get; set; }

        public bool AutoSyncSupported { get; set; }

        /// <summary>
        /// LastSync is nullable, so a row can carry no sync time at all.
        /// </summary>
        public DateTime? LastSync { get; set; }

        #endregion
    }
}
