/*
 * Provisioning event kinds: UA profile, check-sync and contact-me, with UaProfile as zero.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

public enum ProvisioningEventType
{
    UaProfile = 0,
    CheckSync = 1,
    ContactMe = 2,
}
