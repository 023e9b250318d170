/*
 * Control center settings checked with DataAnnotations, where Validate throws a
 * ValidationException at the first attribute that fails.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ControlCenterConfigurationApiModel
    {
        public bool MailServerConfigured { get; set; }

        [Url]
        public string BaseUrl { get; set; }

        [Required(AllowEmptyStrings=false)]
        public string PasswordResetPerformRelativePath { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string PasswordResetCreateRelativePath { get; set; }

        /// <summary>
        /// Virtual, so a derived model can extend the checks. The true argument makes Url run as
        /// well; with false only the Required attributes would be checked.
        /// </summary>
        public virtual void Validate()
        {
            ValidationContext validationContext = new ValidationContext(this);
            Validator.ValidateObject(this, validationContext, true);
        }
    }
}
