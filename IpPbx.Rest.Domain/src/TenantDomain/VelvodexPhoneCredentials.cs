using System.ComponentModel.DataAnnotations;
using TorveRia.Proxies.Users;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Defines the Lxxx credentials of a user.
    /// </summary>
    public class VelvodexPhoneCredentials: ValidatedEntity
    {
        /// <summary>
        /// The Velvodex Phone PIN
        /// </summary>
        [StringLength(16)]
        [RegularExpression(@"^[0-9]*$", ErrorMessage = "Lxxx PIN must be numeric")]
        public string VelvodexPhonePin { get; set; }

        /// <summary>
        /// True, if the user is allowed to log into a Lxxx with his credentials
        /// </summary>
        public bool AllowVelvodexPhoneLogin { get; set; }

        /// <summary>
        /// The MAC address of the Velvodex Phone
        /// </summary>
        [RegularExpression(@"^([0-9A-Fa-f]{2}[:-]){5}([0-9A-Fa-f]{2})$", ErrorMessage="Not a MAC Address")]
        public string VelvodexPhoneMacAddress { get; set; }

        /// <summary>
        /// When true, automatic logon with the Lxxx is enabled.
        /// </summary>
        public bool AutomaticLogonEnabled { get; set; }

        /// <summary>
        /// Affects the choice of the codec configuration used by this user
        /// </summary>
        public CodecUserPreferenceModeType VoiceCodecQuality { get; set; }

        /// <summary>
        /// A PIN is required only when login is allowed; an empty string passes the numeric regex
        /// because it uses '*'.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            if (AllowVelvodexPhoneLogin && string.IsNullOrEmpty(VelvodexPhonePin))
                throw new ValidationException("No value was provided for the VelvodexPhonePin");
        }
    }
}
