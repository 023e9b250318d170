namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Contains information about the default media announcement. 
    /// </summary>
    public class DefaultAnnouncementSettings
    {
        /// <summary>
        /// Name of the file that is to be played as the default media announcement. 
        /// </summary>
        public string FileToUse { get; set; }
        /// <summary>
        /// The array of available media announcement files. 
        /// </summary>
        public string[] Files { get; set; }

    }
}
