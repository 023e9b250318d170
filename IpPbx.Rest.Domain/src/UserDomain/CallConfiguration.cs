using IpPbx.Web.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// User Data layer CallConfiguration class, which represents the Calls configuration per employee.
    /// </summary>
    public class CallConfiguration : DomainObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets which CallingRightsProfile is configured for user, and which allow user to makes calls.
        /// If profile change, overall max number of simultaneous calls for employee changes and which features are available.
        /// </summary>
        /// <value>
        /// The calling rights profile identifier.
        /// </value>
        [Required]
        [Editable(false)]
        public int CallingRightsProfileId { get; set; }

        /// <summary>
        /// Gets name of CallingRightsProfile.
        /// </summary>
        /// <value>
        /// The name of the calling rights profile.
        /// </value>
        [Required]
        [Editable(false)]
        public string CallingRightsProfileName { get; set; }

        /// <summary>
        /// Indicates whether a user's own number is suppressed for outbound calls.
        /// </summary>
        /// <value><c>true</c> if [is own number suppressed]; otherwise, <c>false</c>.</value>
        [Required]
        public bool? IsOwnNumberSuppressed { get; set; }

        /// <summary>
        /// Flag that inidates whether a maximum of two simultaneous calls are allowed
        /// </summary>
        /// <value>
        /// 	<c>true</c> if a maximum of two simultaneous calls are allowed; otherwise, <c>false</c>.
        /// </value>
        [Required]
        public bool? IsSecondCallEnabled { get; set; }

        /// <summary>
        /// Flag that inidates whether we immediately jumps to the number after number redial?
        /// </summary>
        /// <value>
        /// 	<c>true</c> if we immediately jumps to the number after number redial; otherwise, <c>false</c>.
        /// </value>
        [Required]
        public bool? IsRedialImmediatelyEnabled { get; set; }

        /// <summary>
        /// Gets or sets the default type of security/encryption type which the device uses.
        /// 
        /// </summary>
        /// <value>The type of the security.</value>
        [Required]
        [Editable(false)]
        [JsonConverter(typeof(StringEnumConverter))]
        public DefaultMediaEncryptionType DefaultMediaEncryptionType { get; set; }

        /// <summary>
        /// Gets or sets the type of the default server media encryption.
        /// </summary>
        /// <value>
        /// The type of the default server media encryption.
        /// </value>
        [Required]
        [Editable(false)]
        [JsonConverter(typeof(StringEnumConverter))]
        public DefaultMediaEncryptionType ServerMediaEncryptionType { get; set; }

        /// <summary>
        /// Preshared Key used, in the secure communication 
        /// </summary>
        public string PreSharedKey { get; set; }

        /// <summary>
        /// Flag that indicates if the user has a Preshared Key
        /// </summary>
        public bool HasPreSharedKey { get; set; }

        /// <summary>
        /// Intrusion allowed PhoneNumber's Ids where user could "Intrude" into calls of those users
        /// </summary>
        [Required]
        [Editable(false)]
        public ICollection<string> UserIntrusionNumbers { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="ValidationException"></exception>
        public void Validate()
        {
            // The context carries only this instance, with no service provider or extra items, so
            // each attribute checks its property by itself.
            var context = new ValidationContext(this);
            // validateAllProperties is true, so every validation attribute runs, not only
            // Required, and the first failure throws ValidationException. Required rejects a null
            // nullable flag or a null UserIntrusionNumbers, but it can never fail for
            // CallingRightsProfileId or the two encryption types, because non-nullable values are
            // never null. Editable(false) is not a validation attribute, so read-only fields are
            // not refused here. Property objects and collection items are not validated.
            Validator.ValidateObject(this, context, true);
        }

        /// <summary>
        /// Gets or sets the admin rights profile identifier.
        /// </summary>
        /// <value>
        /// The admin rights profile id.
        /// </value>
        public int AdminProfileId { get; set; }

        /// <summary>
        /// Gets or sets the name of the admin profile.
        /// </summary>
        /// <value>
        /// The name of the admin profile.
        /// </value>
        public string AdminProfileName { get; set; }

        /// <summary>
        /// Gets or sets the user email.
        /// </summary>
        /// <value>
        /// The user email.
        /// </value>
        public string UserEmail { get; set; }

        /// <summary>
        /// Gets or sets the user comment.
        /// </summary>
        /// <value>
        /// The user comment.
        /// </value>
        public string UserComment { get; set; }
        #endregion
    }
}
