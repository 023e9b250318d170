/*
 * Default transcription setting: NotAllowed at zero, then Disabled and Enabled.
 */
namespace IpPbx.Web.Model
{
    public enum DefaultVoiceTranscriptionEnabled
    {
        NotAllowed = 0,
        Disabled = 1,
        Enabled = 2
    }
}
