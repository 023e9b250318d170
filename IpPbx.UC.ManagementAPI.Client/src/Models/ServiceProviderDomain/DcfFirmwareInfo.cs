using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds infos about firmware version of the device.
    /// </summary>
    public class DcfFirmwareInfo
    {
        /// <summary>
        /// The ID of the firmware entry.
        /// </summary>
        public int? Id { get; set; }
        /// <summary>
        /// The vendor ID for the device type.
        /// </summary>
        public string VendorId { get; set; }
        /// <summary>
        /// The name of the manufacturer of the device.
        /// </summary>
        public string Vendor { get; set; }
        /// <summary>
        /// The device type ID (AddonModuleType).
        /// </summary>
        public string DeviceTypeId { get; set; }
        /// <summary>
        /// The name of the device.
        /// </summary>
        public string DeviceType { get; set; }
        /// <summary>
        /// The CDS firmware version.
        /// </summary>
        public string CdsFirmwareVersion { get; set; }
        /// <summary>
        /// The CDS location.
        /// </summary>
        public string CdsFirmwareUrl { get; set; }
        /// <summary>
        /// Determines whether updating the device is possible. I.e. the firmware version in the field is lower than the CDS firmware version and the CDS firmware file exists.
        /// </summary>
        public bool UpdateEnabled { get; set; }
        /// <summary>
        /// The FIS firmware version.
        /// </summary>
        public string FisFirmwareVersion { get; set; }
        /// <summary>
        /// The FIS location.
        /// </summary>
        public string FisFirmwareUrl { get; set; }
        /// <summary>
        /// Determines whether updating the device automatically on system start and at night in a range of 12 hours from midnight is enabled.
        /// </summary>
        public bool AutoSyncEnabled { get; set; }
        /// <summary>
        /// Determines whether updating the device automatically on system start and ar night in a range of 12 hours from midnight is supported.
        /// </summary>
        public bool AutoSyncSupported { get; set; }
        /// <summary>
        /// Holds information about the last time the device has been updated automatically due to mass deployment or the last time the device checked for updates due to provisioning.
        /// </summary>
        public DateTime? LastSync { get; set; }
    }
}
