/*
 * New password of at least 8 characters, plus an expired flag. Validate is virtual and is
 * overridden in RenameUserParameters.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PasswordChange
    {
        [Required]
        [MinLength(8)]
        public string Password { get; set; }
        public bool IsPasswordExpired { get; set; }

        public virtual void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
