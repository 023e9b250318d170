using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Object which contains all configurable parameters about User's Configuration's list, like call list max lengths.
    /// </summary>
    public class UserListsConfiguration : ValidatedEntity
    {
        /// <summary>
        /// Gets or sets the shortcuts list maximum length.
        /// </summary>
        /// <value>
        /// The shortcut max length.
        /// </value>
        [Required]
        [Range(0, 99, ErrorMessage = "Shortcut list max length must be between 0 and 99")]
        public int ShortcutsListMaxLength { get; set; }
        /// <summary>
        /// Gets or sets the caller max length.
        /// </summary>
        /// <value>
        /// The caller max length.
        /// </value>
        [Required]
        [Range(0, 90, ErrorMessage = "Caller list max length must be between 0 and 90")]
        public int CallerListMaxLength { get; set; }
        /// <summary>
        /// Gets or sets the redial list maximum length.
        /// </summary>
        /// <value>
        /// The redial max length.
        /// </value>
        [Required]
        [Range(0, 90, ErrorMessage = "Redial list max length must be between 0 and 90")]
        public int RedialListMaxLength { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether redial dial should be performed immediately.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [redial dial immediately]; otherwise, <c>false</c>.
        /// </value>
        public bool RedialDialImmediately { get; set; }
        /// <summary>
        /// Gets or sets the automatic redial timeout in seconds.
        /// </summary>
        /// <value>
        /// The automatic redial timeout.
        /// </value>
        [Required]
        [Range(1, 3600, ErrorMessage = "Automatic redial timeout must be between 1 and 3600 seconds")]
        public int AutomaticRedialTimeout { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether redial ignores busy tone and uses alwas automatic redial timeout.
        /// </summary>
        /// <value>
        /// <c>true</c> if always use automatic redial; otherwise, <c>false</c>.
        /// </value>
        public bool AlwaysUseAutomaticRedial { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the voicemail button default remote inquire should be enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [voicemail button default remote inquire]; otherwise, <c>false</c>.
        /// </value>
        public bool VoicemailButtonDefaultRemoteInquire { get; set; }
    }
}
