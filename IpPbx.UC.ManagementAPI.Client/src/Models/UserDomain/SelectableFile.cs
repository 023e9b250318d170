namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// A file the user can pick, such as a skin or an announcement; CanDelete says whether it may
    /// be removed.
    /// </summary>
    public class SelectableFile
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool CanDelete { get; set; }
        /// <summary>
        /// For future use, not used at the moment
        /// </summary>
        public string FileScope { get; set; }

        /// <summary>
        /// Gets all selectable services
        /// </summary>
        public string Url { get; set; }
    }

    /// <summary>
    /// Name and culture of a selectable file.
    /// </summary>
    public class SelectableFileInfo
    {
        public string Name { get; set; }
        public string Culture { get; set; }
    }
}
