/*
 * Personal phonebook import options; unlike the tenant variant, it has no Rename.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public enum PersonalPhonebookImportOption
    {
        Delete = 0,
        Update,
        Skip,
    }
}
