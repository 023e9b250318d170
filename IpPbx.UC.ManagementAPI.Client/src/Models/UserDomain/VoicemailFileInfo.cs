namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Represents a voicemail file.
    /// </summary>
    public class VoicemailFileInfo
    {
        /// <summary>
        /// The name of the file.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The culture of the file.
        /// </summary>
        public string Culture { get; set; }
        /// <summary>
        /// A description of the file.
        /// </summary>
        public string Description { get; set; }

    }
}
