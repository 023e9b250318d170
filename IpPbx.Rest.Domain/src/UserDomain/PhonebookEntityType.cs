/*
 * Source of a phonebook entry; Unknown is 4, not the default 0.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public enum PhonebookEntityType
    {
        User = 0,
        Group = 1,
        GlobalPhonebookEntry = 2,
        PersonalPhoneBookEntry = 3,
        Unknown = 4
    }
}
