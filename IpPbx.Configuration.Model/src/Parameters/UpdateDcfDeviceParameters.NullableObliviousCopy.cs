using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Parameters for an update of a specific DECT device (DCF device)
    /// </summary>
    public class UpdateDcfDeviceParameters
    {
        /// <summary>
        /// Specify whether a firmware update should be performed during restart
        /// </summary>
        public bool FirmwareUpdateEnabled { get; set; }

        /// <summary>
        /// Specify key pad used with the mobile part (25 or 26, optional)
        /// </summary>
        public DcfKeyModule? KeyModule { get; set; }

        /// <summary>
        /// The number of Key-Modules per base station
        /// </summary>
        public int ConfiguredKeyModules { get; set; }
        /// <summary>
        /// The user supplied device name
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// The assigned DECT system id
        /// </summary>
        public int? DectSystemId { get; set; }

        /// <summary>
        /// The phone ID of the base station
        /// </summary>
        public string PhoneId { get; set; }

        /// <summary>
        /// The maximum number of key-modules for the device
        /// </summary>
        public int? MaxNumberOfKeyModules { get; set; }

        /// <summary>
        /// The supported key-module types
        /// </summary>
        public string SupportedKeyModules { get; set; }
    }
}
