/*
 * NotAllowed is 0, Disabled 1, Enabled 2; unset values read as NotAllowed.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public enum DefaultVoiceTranscriptionEnabled
    {
        NotAllowed,

        Disabled,

        Enabled
    }
}
