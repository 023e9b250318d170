/*
 * Transcription setting where zero, the default, means UseServerDefault.
 */
namespace IpPbx.Web.Model
{
    public enum VoiceTranscriptionEnabled
    {
        UseServerDefault = 0,
        Disabled = 1,
        Enabled = 2
    }
}
