/*
 * Forwarding status: disabled, enabled, or forwarding to voicemail.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public enum ForwardingState
    {
        Disabled = 0,
        Enabled = 1,
        ToVoiceMail = 2
    }
}
