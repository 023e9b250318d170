/*
 * Phone book entity type strings for users, groups, global and personal entries, and Unknown, with
 * each value matching its constant name.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
    public static class PhonebookEntityTypes
    {
        public const string User = "User";
        public const string Group = "Group";
        public const string GlobalPhonebookEntry = "GlobalPhonebookEntry";
        public const string PersonalPhoneBookEntry = "PersonalPhoneBookEntry";
        public const string Unknown = "Unknown";
    }
}
