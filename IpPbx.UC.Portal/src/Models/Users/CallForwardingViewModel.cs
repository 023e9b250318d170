namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// Defines the view model that reflects the call forwarding of the user.
    /// </summary>
    public class CallForwardingViewModel
    {
        /// <summary>
        /// Gets or sets the unconditional configuration.
        /// </summary>
        public ForwardingViewModel Unconditional { get; set; }

        /// <summary>
        /// Gets or sets the noreply configuration.
        /// </summary>
        public ForwardingViewModel NoReply { get; set; }

        /// <summary>
        /// Gets or sets the busy configuration.
        /// </summary>
        public ForwardingViewModel Busy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is parallel calls enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is parallel calls enabled; otherwise, <c>false</c>.
        /// </value>
        public bool? IsParallelCallsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the parallel numbers.
        /// </summary>
        public ICollection<string> ParallelNumbers { get; set; }

        /// <summary>
        /// Gets or sets the max record length for voice mail.
        /// </summary>
        public int? MaxRecordLengthForVoiceMail { get; set; }

        /// <summary>
        /// Gets or sets the filename of the voicemail announcement.
        /// </summary>
        public string AnnouncementFilename { get; set; }

        /// <summary>
        /// Gets or sets the voicemail announcement settings.
        /// </summary>
        public VoicemailSettingsViewModel VoicemailAnnouncementSettings { get; set; }

        /// <summary>
        /// Gets or sets the action for saving the foward configuration.
        /// </summary>
        public ActionInfo SaveFowardingsAction { get; set; }
    }
}
