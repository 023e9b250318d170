/*
 * Transcription default: NotAllowed (0), Disabled (1) or Enabled (2).
 */
namespace TorveRia.Proxies.GlobalConfig
{
    public enum DefaultVoiceTranscriptionEnabled
    {
        NotAllowed = 0,
        Disabled = 1,
        Enabled = 2
    }
}
