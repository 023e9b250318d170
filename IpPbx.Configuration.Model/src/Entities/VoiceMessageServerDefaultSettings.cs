namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// The server's defaults for voice messages.
    /// </summary>
    public class VoiceMessageServerDefaultSettings
    {
        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
    }
}
