/*
 * Adds a required, non-blank Username to the password fields. Validate checks the whole object, so
 * the inherited Password rule of at least 8 characters applies too.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class RenameUserParameters : PasswordChange
    {
        [Required]
        public string Username { get; set; }

        public override void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
