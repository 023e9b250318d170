/*
 * Per-user item kinds removable in bulk: shortcuts, personal phonebook entries and files.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public enum UserBulkDeletionType
    {
        Shortcut,
        PersonalPhonebook,
        File
    }
}
