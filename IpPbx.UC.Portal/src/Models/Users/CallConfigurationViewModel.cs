namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
    using IpPbx.UC.ManagementAPI.Models.Shared;
    using IpPbx.UC.Portal.Models.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;
    using IpPbx.UC.Portal.Resources;

    /// <summary>
    /// Defines the model used for the call configuration.
    /// </summary>
    public class CallConfigurationViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CallConfigurationViewModel"/> class.
        /// </summary>
        public CallConfigurationViewModel()
        {
            // The list order is the order shown in the selection. Each enum value needs an entry
            // here or EncryptionTypeText finds no label.
            this.EncryptionTypes = new List<LocalizedEnum<MediaEncryptionType>>()
                                       {
                                           new LocalizedEnum<MediaEncryptionType>()
                                               {
                                                   Value = MediaEncryptionType.None,
                                                   Label = Resources.Common_NoEncryption
                                               },
                                           new LocalizedEnum<MediaEncryptionType>()
                                               {
                                                   Value = MediaEncryptionType.Preferred,
                                                   Label = Resources.Common_EncryptionPreferred
                                               },
                                           new LocalizedEnum<MediaEncryptionType>()
                                               {
                                                   Value = MediaEncryptionType.Mandatory,
                                                   Label = Resources.Common_EncryptionMandatory
                                               }
                                       };

            // Collections start empty rather than null, so views and binding can enumerate them
            // without checks.
            this.LineKeyConfiguration = new List<LineKeyConfiguration>();
            this.UserIntrusionNumbers = new List<string>();
        }

        /// <summary>
        /// Gets or sets the list of encryption types for media to be selected.
        /// </summary>
        public IEnumerable<LocalizedEnum<MediaEncryptionType>> EncryptionTypes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the own number should be suppressed.
        /// Suppress own number means, that the own number is not sent during a call.
        /// </summary>
        public bool IsOwnNumberSuppressed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [redial immediately enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [redial immediately enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool IsRedialImmediatelyEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [second call enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [second call enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool IsSecondCallEnabled { get; set; }

        /// <summary>
        /// Gets or sets the line key configuration.
        /// </summary>
        public List<LineKeyConfiguration> LineKeyConfiguration { get; set; }

        /// <summary>
        /// Gets or sets the calling rights profile identifier.
        /// </summary>
        [Display(Name = "Common_CallingRight", ResourceType = typeof(Resources))]
        public int CallingRightsProfileId { get; set; }

        /// <summary>
        /// Gets or sets the calling rights profile.
        /// </summary>
        [Display(Name = "Common_CallingRight", ResourceType = typeof(Resources))]
        public string CallingRightsProfileName { get; set; }

        /// <summary>
        /// Gets or sets the user intrusion numbers.
        /// </summary>
        public List<string> UserIntrusionNumbers { get; set; }

        /// <summary>
        /// Gets or sets the encryption type configured for media.
        /// </summary>
        /// <value>
        /// The encryption type.
        /// </value>
        [Display(Name = "Common_EncryptionType", ResourceType = typeof(Resources))]
        public MediaEncryptionType DefaultMediaEncryptionType { get; set; }

        /// <summary>
        /// Gets or sets the default media encryption PSK.
        /// </summary>
        /// <value>
        /// The default media encrypion PSK.
        /// </value>
        [Display(Name = "EditUser_PreSharedKey", ResourceType = typeof(Resources))]
        public string PreSharedKey { get; set; }

        /// <summary>
        /// Gets or sets the default media encryption PSK confirmation.
        /// </summary>
        /// <value>
        /// The default media encryption PSK confirmation.
        /// </value>
        [Display(Name = "EditUser_PreSharedKeyRepeat", ResourceType = typeof(Resources))]
        [Compare("PreSharedKey", ErrorMessageResourceName = "EditUser_Validation_KeysDiffer", ErrorMessageResourceType = typeof(Resources))]
        public string PreSharedKeyRepeat { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether PSK is set.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the media encryption PSK is set; otherwise, <c>false</c>.
        /// </value>
        public bool HasPreSharedKey { get; set; }

        /// <summary>
        /// Gets the encryption type text.
        /// </summary>
        [Display(Name = "Common_EncryptionType", ResourceType = typeof(Resources))]
        public string EncryptionTypeText
        {
            get
            {
                // The enum value is turned into its member name. A value with no defined member
                // gives null and therefore no match.
                var encryptionType = MediaEncryptionType.GetName(typeof(MediaEncryptionType), this.DefaultMediaEncryptionType);
                // Entries are matched by comparing enum names as strings against each option's
                // value.
                var encryption = this.EncryptionTypes.FirstOrDefault(e => e.Value.ToString() == encryptionType);
                // Null is returned when no entry matches, or when the list has been replaced by
                // one lacking the value.
                return encryption?.Label;
            }
        }
    }
}
