/*
 * Keys for the admin home summary items, such as version, user and group counts, and reseller and
 * tenant details.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public enum UserAdminHomeInfoKey
    {
        ApplicationVersion,
        UsersCount,
        UsersLoggedOnCount,
        GroupsCount,
        ResellerName,
        ResellerEMail,
        ActivationStatus,
        CloudConnection,
        TenantName
    }
}
