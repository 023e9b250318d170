/*
 * Import update mode strings. DeleteAll holds the value "Delete", while the other values match
 * their names.
 */
namespace IpPbx.UC.Portal.Models.PhoneBookImport
{
    public static class ImportUpdateMode
    {
        public const string DeleteAll = "Delete";
        public const string Update = "Update";
        public const string Rename = "Rename";
        public const string Skip = "Skip";
    }
}
