/*
 * Inputs for setting a password by reset token; token and new password must not be null, empty or
 * whitespace, while DomainName is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.Security
{
    public class SetPasswordWithTokenParameters
    {
        [Required(AllowEmptyStrings = false)]
        public string ResetToken { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string NewPassword { get; set; }

        public string DomainName { get; set; }
    }
}
