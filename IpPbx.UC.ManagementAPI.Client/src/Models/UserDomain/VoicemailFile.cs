namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Represents a voicemail file
    /// </summary>
    public class VoicemailFile
    {
        /// <summary>
        /// A uniuqe ID for this file
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Name of the voicemail file, without the container type, e.g. intro_original
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Determines whether the file can be deleted.
        /// </summary>
        public bool CanDelete { get; set; }
        /// <summary>
        /// The fileScope of the file. For user voicemail files, the userid, e.g. jsmith.
        /// </summary>
        public string FileScope { get; set; }
        /// <summary>
        /// The Url.
        /// </summary>
        public string Url { get; set; }

    }
}
