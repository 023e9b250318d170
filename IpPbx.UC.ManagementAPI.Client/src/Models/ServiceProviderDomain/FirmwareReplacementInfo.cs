namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds replacement information about firmware files for phones.
    /// </summary>
    public class FirmwareReplacementInfo
    {
        /// <summary>
        /// The phone ID.
        /// </summary>
        public string PhoneID { get; set; }
        /// <summary>
        /// The version of the new firmware file.
        /// </summary>
        public string NewVersion { get; set; }
        /// <summary>
        /// The version of the old firmware file which is going to be replaced.
        /// </summary>
        public string OldVersion { get; set; }
        /// <summary>
        /// Determines whether the new file is enabled or not.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Determines whether the old version was replaced or not.
        /// </summary>
        public bool Replaced { get; set; }
    }
}
