/*
 * There is no None member, so UaProfile is 0 and the default.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public enum ProvisioningEventType
    {
        UaProfile,
        CheckSync,
        ContactMe
    };
}
