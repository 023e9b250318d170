namespace IpPbx.UC.ManagementAPI.Models.Tenants
{
    /// <summary>
    /// Provides constants that specify types of configuration data that can be bulk deleted.
    /// </summary>
    public static class TenantBulkDeletionTypes
    {
        /// <summary>
        /// This constant specifies that the data to be deleted represents users.
        /// </summary>
        public const string User = "User";

        /// <summary>
        /// This constant specifies that the data to be deleted represents groups.
        /// </summary>
        public const string Group = "Group";

        /// <summary>
        /// This constant specifies that the data to be deleted represents conference rooms.
        /// </summary>
        public const string ConferenceRoom = "ConferenceRoom";

        /// <summary>
        /// This constant specifies that the data to be deleted represents phonebook entries.
        /// </summary>
        public const string PhonebookEntry = "PhonebookEntry";

        /// <summary>
        /// This constant specifies that the data to be deleted are IP address ranges.
        /// </summary>
        public const string IpAddressRange = "IpAddressRange";

        /// <summary>
        /// This constant specifies that the data to be deleted represents deskphones.
        /// </summary>
        public const string DeskPhone = "DeskPhone";

        /// <summary>
        /// This constant specifies that the data to be deleted represents deskphones to be unassigned.
        /// </summary>
        public const string DeskPhoneUnassigment = "DeskPhoneUnassigment";

        /// <summary>
        /// This constant specifies that the data to be deleted represents file entries.
        /// </summary>
        public const string File = "File";

        /// <summary>
        /// This constant specifies that the data to be deleted represents Dect systems.
        /// </summary>
        public const string DectSystem = "DectSystem";

        /// <summary>
        /// This constant specifies that the data to be deleted represents Dect base stations.
        /// </summary>
        public const string DectBaseStation = "DectBaseStation";
    }
}
