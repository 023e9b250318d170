using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Perform user password reset 
    /// </summary>
    public class UserPasswordResetRequestPerform
    {
        /// <summary>
        /// The reset token from request reset
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string ResetToken { get; set; }

        /// <summary>
        /// The new password to be set
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Password { get; set; }
    }
}
