namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Determines the default codec for the voice mail recordings. 
    /// </summary>
    public class GlobalVoicemailConfiguration
    {
        /// <summary>
        /// "Name of the standard voice mail file used for configuration 'Very important addendum to our standard voice mail.'.
        /// </summary>
        public string DefaultVoiceMailFile { get; set; }
        /// <summary>
        /// Determines the default codec for the voice mail recordings. Allowed values: PCM_mu_Law_8kHz_mono and IMA_ADPCM_8kHz_mono
        /// </summary>
        public string VoiceMailRecCodec { get; set; }

    }
}
