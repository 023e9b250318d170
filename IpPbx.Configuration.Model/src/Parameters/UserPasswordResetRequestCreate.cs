using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Create user password reset
    /// </summary>
    public class UserPasswordResetRequestCreate
    {
        /// <summary>
        /// The user email address
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string UserEmailAddress { get; set; }
    }
}
