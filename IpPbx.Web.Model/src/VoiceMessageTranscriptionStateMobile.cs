/*
 * Transcription progress of a voice message, from None through failure states; values run 0 to 5.
 */
namespace IpPbx.Web.Model
{
    public enum VoiceMessageTranscriptionStateMobile
    {
        None = 0,
        Transcribing = 1,
        Transcribed = 2,
        TranscriptionFailed = 3,
        WillNotTranscribe = 4,
        UploadFailed = 5,
    }
}
