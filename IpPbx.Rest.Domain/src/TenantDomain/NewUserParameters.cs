using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;
using TorveRia.Proxies.Users;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// A container for extra parameters needed in the process of persisting a new user. Not persisted within the IpPbx.
    /// </summary>
    public class NewUserParameters : ValidatedEntity
    {
        /// <summary>
        /// Name of the user
        /// </summary>
        [Required]
        [StringLength(150)]
        public string Name { get; set; }

        /// <summary>
        /// Name of the user in the presence system
        /// </summary>
        [StringLength(256)]
        public string Comment { get; set; }

        /// <summary>
        /// Location id for the User
        /// </summary>
        public int LocationId { get; set; }

        /// <summary>
        /// User short name
        /// </summary>
        [StringLength(8)]
        public string ShortName { get; set; }

        /// <summary>
        /// Internal number of the User
        /// </summary>
        [StringLength(30)]
        public string InternalNumber { get; set; }

        /// <summary>
        /// Public number of the User
        /// </summary>
        [StringLength(256)]
        public string PublicNumber { get; set; }

        /// <summary>
        /// User config data Id describing the Configured Calling Profile.
        /// </summary>
        public int CallingRightsId { get; set; }

        /// <summary>
        /// User config data Id describing the Configured Feature Profile.
        /// </summary>
        public int FeatureProfileId { get; set; }


        /// <summary>
        /// Email adress of the user
        /// </summary>
        [EmailAddress]
        [StringLength(256)]
        public string Email { get; set; }

        /// <summary>
        /// IpPbx Login information
        /// </summary>
        [Required]
        public IpPbxLoginCredentials IpPbxLoginCredentials { get; set; }

        /// <summary>
        /// Username/PIN for a Lxxx.
        /// </summary>
        public VelvodexPhoneCredentials VelvodexPhoneCredentials { get; set; }


        /// <summary>
        /// SIP-Config. This corresponds to <see cref="TrunkDeviceCredentials"/> when used with a trunk.
        /// </summary>
        public SipCredentials SipCredentials { get; set; }
        
        /// <summary>
        /// Profile Id for the admins.
        /// </summary>
        public int AdminProfileId { get; set; }

        /// <summary>
        /// Add certified phone in Cloud
        /// even if no phone yet
        /// Only for OPA caption
        /// </summary>
        public bool AddCertifiedPhone { get; set; }

        /// <summary>
        /// Cloud only
        /// </summary>
        public string CertifiedPhoneMacAddress { get; set; }

        /// <summary>
        /// Specifies wether the user is enabled or not
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// The user ID of the template user
        /// </summary>
        public int? TemplateUserId { get; set; }

        /// <summary>
        /// If true, hides the internal number of the user's device(s)
        /// </summary>
        public bool HideInternalNumber { get; set; }

        /// <summary>
        /// If true, sends a welcome email to the user if a password is provided
        /// </summary>
        public bool SendWelcomeEmail { get; set; }

        /// <summary>
        /// Number of the Mobile phone
        /// </summary>
        [StringLength(128)]
        public string NumberMobilePhone { get; set; }

        /// <summary>
        /// This does not call base.Validate, so Name's Required check and the other attributes on
        /// this class are not run here, and IpPbxLoginCredentials is not validated.
        /// </summary>
        public override void Validate()
        {
            if (SipCredentials != null)
            {
                SipCredentials.Validate();
            }

            // PIN rules apply only when Lxxx login is switched on; otherwise the credentials are
            // left unchecked.
            if (VelvodexPhoneCredentials != null && VelvodexPhoneCredentials.AllowVelvodexPhoneLogin )
            {
                VelvodexPhoneCredentials.Validate();
            }

            // The MAC address is checked only when AddCertifiedPhone is set, and null or empty is
            // rejected before the format check.
            if (AddCertifiedPhone)
            {
                if (string.IsNullOrEmpty(CertifiedPhoneMacAddress) || !MacAddressAttribute.IsValidMacAddress(CertifiedPhoneMacAddress))
                {
                    throw new ValidationException("The mac address is missing or not properly formatted");
                }
            }
        }
    }

    
}
