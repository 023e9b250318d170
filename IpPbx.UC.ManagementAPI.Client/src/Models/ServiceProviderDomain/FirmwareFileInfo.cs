using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds infos about firmware files for phones.
    /// </summary>
    public class FirmwareFileInfo
    {
        /// <summary>
        /// The phone ID.
        /// </summary>
        public string PhoneID { get; set; }
        /// <summary>
        /// The type of the File.
        /// </summary>
        public string FileType { get; set; }
        /// <summary>
        /// The version of the firmware file.
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// Determines whether the file is enabled or not.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Determines whether logo is supported on device.
        /// </summary>
        public bool SupportsLogoOnDevice { get; set; }
    }
}
