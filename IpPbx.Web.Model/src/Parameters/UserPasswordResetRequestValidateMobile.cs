/*
 * Carries a reset token to check; null, empty or whitespace tokens fail validation.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model.Parameters
{
    public class UserPasswordResetRequestValidateMobile
    {
        [Required(AllowEmptyStrings = false)]
        public string ResetToken { get; set; }
    }
}
