using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Contains information about the media-on-hold.
    /// </summary>
    public class MediaOnHoldSettings
    {
        /// <summary>
        /// The file that is used as media-on-hold.
        /// </summary>
        public string FileToUse { get; set; }
        /// <summary>
        /// The volume of the media-on-hold.
        /// </summary>
        /// Expected valaue is be in the range between 0 to 50.
        public int Volume { get; set; }
        /// <summary>
        /// List of available media-on-hold files.
        /// </summary>
        public string[] Files { get; set; }

    }
}
