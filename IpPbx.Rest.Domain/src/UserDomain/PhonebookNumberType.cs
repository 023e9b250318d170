/*
 * Phonebook number kind; here Unknown is 0, so unset values read as unknown.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public enum PhonebookNumberType
    {
        Unknown = 0,
        InternalNumber = 1,
        PublicNumber = 2,
        ExternalNumber = 3
    }
}
