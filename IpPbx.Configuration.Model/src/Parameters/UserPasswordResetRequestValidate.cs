using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Validate user password reset
    /// </summary>
    public class UserPasswordResetRequestValidate
    {
        /// <summary>
        /// The reset token to be validated
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string ResetToken { get; set; }
    }
}
