namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    ///     Defines the maximum amount of days or capacity an object may be stored before is is removed by retention evaluation
    /// </summary>
    public class MaxRetentions
    {
        /// <summary>
        ///     the maximum amount of days voicemail files including transcription are stored before they are removed.
        ///     Value can be null.
        /// </summary>
        public int? VoicemailDays { get; set; }

        /// <summary>
        ///     the maximum amount of days a recoding file_ is stored before it is removed.
        ///     Value can be null.
        /// </summary>
        public int? RecordingDays { get; set; }

        /// <summary>
        ///     the maximum amount of days a CDR is kept within the cdr database before it is removed.
        ///     This is a required value.
        /// </summary>
        public int CdrDays { get; set; }

        /// <summary>
        ///     the total amount of file space the user call recordings may consume in MB.
        ///     Value can be null
        /// </summary>
        public int? RecordingStorageInMB { get; set; }

        /// <summary>
        ///     the total amount of file space a user's voicemail files (incl. transcript) may consume in MB.
        ///     Value can be null
        /// </summary>
        public int? MaxUserVoiceMessageQuotaInMB { get; set; }

        /// <summary>
        ///     the total amount of file space a group's voicemail files (incl. transcript) may consume in MB.
        ///     Value can be null
        /// </summary>
        public int? MaxGroupVoiceMessageQuotaInMB { get; set; }
    }
}
