/*
 * Delete, Update, Rename and Skip, numbered 0 to 3 in that order.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum PhoneBookImportOption
    {
        Delete = 0,
        Update,
        Rename,
        Skip,
    }
}
