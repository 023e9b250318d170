namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds file name and phone name for the uploaded firmware.
    /// </summary>
    public class UploadFirmwareParameters
    {
        /// <summary>
        /// The filename.
        /// </summary>
        public string Filename { get; set; }
        /// <summary>
        /// Determines whether the firmware file is enabled.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// The device type id.
        /// </summary>
        public string DeviceTypeId { get; set; }
        /// <summary>
        /// Temporary id. 
        /// </summary>
        public string TempFileId { get; set; }

    }
}
