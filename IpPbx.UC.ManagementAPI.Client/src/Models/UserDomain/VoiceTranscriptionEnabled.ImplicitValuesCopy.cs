/*
 * UseServerDefault is 0 and so the default; Disabled 1 and Enabled 2 match
 * DefaultVoiceTranscriptionEnabled.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public enum VoiceTranscriptionEnabled
    {
        UseServerDefault,

        Disabled,

        Enabled
    }
}
