namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Groups a user's forwarding rules with parallel ringing, greeting and voicemail settings; the
    /// nullable members may be left unset.
    /// </summary>
    public class ForwardingConfiguration
    {
        /// <summary>
        /// The configuration for all calls
        /// </summary>
        public Forwarding Unconditional { get; set; }

        /// <summary>
        /// The configuration for callers who have not answered within a certain time
        /// </summary>
        public Forwarding NoReply { get; set; }

        /// <summary>
        /// Configures the forwarding when the user is currently engaged in a call. This has no effect
        /// if call waiting is activated
        /// </summary>
        public Forwarding Busy { get; set; }

        /// <summary>
        /// Any number in the ParallelNumber list will ring at the same time as the normal number
        /// </summary>
        public bool? IsParallelCallsEnabled { get; set; }

        /// <summary>
        /// See IsParallelCallsEnabled
        /// </summary>
        public string[] ParallelNumbers { get; set; }

        /// <summary>
        /// Configures the welcome announcement (greeting file)
        /// </summary>
        public string AnnouncementFilename { get; set; }

        /// <summary>
        /// Defines the maximum length of a recording for a voice mail
        /// </summary>
        public int? MaxRecordLengthForVoiceMail { get; set; }

        /// <summary>
        /// Link to this forwarding configuration's own resource.
        /// </summary>
        public string Url { get; set; }
		public bool IsSmtpEnabled { get; set; }
        /// <summary>
        /// The user's transcription setting is kept next to the server default so both can be
        /// compared.
        /// </summary>
        public VoiceTranscriptionEnabled VoiceTranscriptionEnabled { get; set; }
        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
    }
}
