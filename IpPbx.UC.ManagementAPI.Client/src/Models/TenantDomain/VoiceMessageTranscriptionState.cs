/*
 * Transcription state of a voice message, covering progress, success, failure, not transcribing
 * and upload failure.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum VoiceMessageTranscriptionState
    {
        None = 0,
        Transcribing = 1,
        Transcribed = 2,
        TranscriptionFailed = 3,
        WillNotTranscribe = 4,
        UploadFailed = 5,
    }
}
