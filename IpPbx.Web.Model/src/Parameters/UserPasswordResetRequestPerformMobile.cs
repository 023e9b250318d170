/*
 * Carries the reset token and new password for completing a mobile password reset; validation
 * rejects either when null, empty or whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model.Parameters
{
    public class UserPasswordResetRequestPerformMobile
    {
        [Required(AllowEmptyStrings = false)]
        public string ResetToken { get; set; }
        [Required(AllowEmptyStrings = false)]
        public string Password { get; set; }
    }
}
