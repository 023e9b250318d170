namespace IpPbx.UC.ManagementAPI.Models.Users
{
    /// <summary>
    /// Provides constants that specify types of user-related configuration data that can be bulk deleted.
    /// </summary>
    public static class UserBulkDeletionTypes
    {
        /// <summary>
        /// This constant specifies that the data to be deleted are shortcuts.
        /// </summary>
        public static readonly string Shortcut = "Shortcut";

        /// <summary>
        /// This constant specifies that the data to be deleted are user's personal phonebook entries.
        /// </summary>
        public static readonly string PersonalPhonebook = "PersonalPhonebook";

        /// <summary>
        /// This constant specifies that the data to be deleted are user's file entries.
        /// </summary>
        public static readonly string File = "File";
    }
}
