using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds only the media encryption choice, as one of the strings "Required", "Tried" or
    /// "NotUsed", with the same meaning as Trunk.MediaEncryptionType.
    /// </summary>
    public class MediaEncryptionSettings
    {
        /// <summary>
        /// Type of media encryption through the delogieren service as string, one of "Required", "Tried" or "NotUsed"
        /// </summary>
        public string MediaEncryptionType { get; set; }

    }
}
