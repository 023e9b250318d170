using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds updated information about firmware version of the device.
    /// </summary>
    public class DcfFirmwareInfoUpdate
    {
        /// <summary>
        /// The vendor ID for the device type.
        /// </summary>
        public string VendorId { get; set; }
        /// <summary>
        /// The device type ID (AddonModuleType).
        /// </summary>
        public string DeviceTypeId { get; set; }
        /// <summary>
        /// The CDS firmware version.
        /// </summary>
        public string FirmwareVersion { get; set; }
        /// <summary>
        /// The CDS location.
        /// </summary>
        public string FirmwareUrl { get; set; }
        /// <summary>
        /// Determines whether updating the device automatically on system start and ar night in a range of 12 hours from midnight is enabled.
        /// </summary>
        public bool UpdateEnabled { get; set; }
        /// <summary>
        /// Determines whether updating the device automatically on system start and at night in a range of 12 hours from midnight is enabled.
        /// </summary>
        public bool AutoSyncEnabled { get; set; }
        /// <summary>
        /// Holds information about the last time the device has been updated automatically due to mass deployment or last time the device checked for updates due to provisioning.
        /// </summary>
        public DateTime? LastSync { get; set; }
    }
}
