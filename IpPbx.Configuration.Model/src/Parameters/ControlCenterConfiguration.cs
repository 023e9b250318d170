using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Where the control center is reached and the relative paths of its password reset pages.
    /// </summary>
    public class ControlCenterConfiguration
    {
        [Url]
        public string BaseUrl { get; set; }

        public string PasswordResetPerformRelativePath { get; set; }

        public string PasswordResetCreateRelativePath { get; set; }

        /// <summary>
        /// Throws ValidationException on the first failure.
        /// </summary>
        public virtual void Validate()
        {
            var validationContext = new ValidationContext(this);
            Validator.ValidateObject(this, validationContext, true);
        }
    }
}
