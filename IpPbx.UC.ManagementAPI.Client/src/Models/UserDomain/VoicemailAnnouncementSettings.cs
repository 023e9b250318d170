namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Voicemail, greeting and remote inquiry settings for a user.
    /// </summary>
    public class VoicemailAnnouncementSettings
    {
        /// <summary>
        /// Defines the maximum length of a recording for a voice mail
        /// </summary>
        public int MaxVoicemailLength { get; set; }

        /// <summary>
        /// Defines the email address where I am sent my voice mails to
        /// </summary>
        public string VoicemailEmailAddress { get; set; }

        /// <summary>
        /// May contain a list of all voice mail announcement files that can be selected
        /// </summary>
        public SelectableFile[] AvailableAnnouncementFiles { get; set; }

        /// <summary>
        /// Contains the current selected announcement file
        /// </summary>
        public string CurrentAnnouncementFile { get; set; }

        /// <summary>
        /// Flag that tells if the remote transmission of voice mail has been accepted for the given user
        /// </summary>
        public bool UseRemoteInquiry { get; set; }

        /// <summary>
        /// Flag that tells if the remote transmission of voice mail is always possible without entering a PIN
        /// </summary>
        public bool UsePin { get; set; }
        /// <summary>
        /// The PIN that can be used to access your IP-PBX mailbox remotely
        /// </summary>
        public string RemoteInquiryPin { get; set; }

        /// <summary>
        /// Flag to determine if a remote inquiry pin exists as this won't be sent from the server in response to a GET call
        /// </summary>
        public bool HasRemoteInquiryPin { get; set; }
        /// <summary>
        /// The (email) server used for remote inquiry
        /// </summary>
        public string RemoteInquiryMailServer { get; set; }
        /// <summary>
        /// The user account on the remote inquiry email server
        /// </summary>
        public string RemoteInquiryUserAccount { get; set; }
        /// <summary>
        /// The remote inquiry email password
        /// </summary>
        public string RemoteInquiryPassword { get; set; }
        /// <summary>
        /// Flag to determine if a remote inquiry password exists
        /// </summary>
        public bool HasRemoteInquiryPassword { get; set; }
        /// <summary>
        /// The folder for the remote inquiry emails (if the server supports that option)
        /// </summary>
        public string RemoteInquiryMailFolder { get; set; }
        /// <summary>
        /// Flag to determine if the SSL connection mode is used to fetch remote inquiry emails
        /// </summary>
        public bool RemoteInquiryUseSsl { get; set; }
        /// <summary>
        /// Flag that tells if the remote inquiry uses email at all
        /// </summary>
        public bool RemoteInquiryUseEmail { get; set; }
        /// <summary>
        /// A (non-documented) string determining the voice codec to use for recording (e.g. "G722WAV"). The
        /// VelvodexWare server delivers this value only if there is no voice mail language configured (undocumented)
        /// </summary>
        public string RecordingCodec { get; set; }
        /// <summary>
        /// The user's transcription setting is kept next to the server default.
        /// </summary>
        public VoiceTranscriptionEnabled VoiceTranscriptionEnabled { get; set; }        // not documented
        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }  // not documented
        /// <summary>
        /// How voice messages are handled when the quota is reached.
        /// </summary>
        public VoiceMessageQuotaHandling VoiceMessageQuotaHandling { get; set; }
    }
}
