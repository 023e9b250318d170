/*
 * Six states from None 0 to UploadFailed 5; inserting a member shifts every later value.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum VoiceMessageTranscriptionState
    {
        None,

        Transcribing,

        Transcribed,

        TranscriptionFailed,

        WillNotTranscribe,

        UploadFailed,
    }
}
