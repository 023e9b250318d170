/*
 * Uniqueness checks for user fields: name, email, PIN, SIP user id and login.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum UserValidationRule
    {
        IsUniqueName,
        IsUniqueEmail,
        IsUniqueUserPin,
        IsUniqueSipUserId,
        IsUniqueLogin
    }
}
