/*
 * Kinds of number or name check, numbered 1 to 10, so the default value 0 matches none of them.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum NumberOrNameCheck
    {
        UserEmailAddress = 1,
        UniquePrincipalName = 2,
        PublicNumber = 3,
        ExternalNumber = 4,
        InternalNumber = 5,
        UserName = 6,
        GroupName = 7,
        SipUserId = 8,
        UserMacAddress = 9,
        DeploymentPin = 10
    }
}
