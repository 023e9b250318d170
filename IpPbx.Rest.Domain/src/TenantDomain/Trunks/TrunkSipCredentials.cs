using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// SIP credentials for a trunk.
    /// </summary>
    public class TrunkSipCredentials : ValidatedEntity
    {
        /// <summary>
        /// SIP user id. ("User@Domain" or IP:Port)
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [RegularExpression(@"^[^@]+$", ErrorMessage = "The SIP user id may not contain an '@'")]
        [StringLength(256)]
        public string UserId { get; set; }

        /// <summary>
        /// SIP authentication mode.
        /// </summary>
        [Required]
        public SipAuthenticationMode AuthenticationMode { get; set; } = SipAuthenticationMode.Default;

        /// <summary>
        /// SIP user name used for authentication.
        /// </summary>
        [StringLength(256)]
        public string UserName { get; set; }

        /// <summary>
        /// SIP password used for authentication.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// This does not call base.Validate; the attribute check is done directly here instead.
        /// </summary>
        public override void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);

            // User name and password are required only in the Default and Always modes; any other
            // mode returns after the attribute checks.
            if (AuthenticationMode != SipAuthenticationMode.Default && AuthenticationMode != SipAuthenticationMode.Always)
            {
                return;
            }

            // AllowEmptyStrings = false makes "" fail as well as null, and Validate throws a
            // ValidationException on the first value that is missing.
            var requiredAttribute = new RequiredAttribute { AllowEmptyStrings = false };
            requiredAttribute.Validate(context, UserName);
            requiredAttribute.Validate(context, Password);
        }
    }
}
