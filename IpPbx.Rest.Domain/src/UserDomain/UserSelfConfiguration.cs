using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Model with data provided by User for editing their own configuration
    /// </summary>
    public class UserSelfConfiguration : DomainObject
    {
        /// <summary>
        /// Accepted form: a plus sign followed by one or more digits, up to 128 characters in
        /// total.
        /// </summary>
        [MaxLength(128)]
        [RegularExpression(@"^[+][\d]{1,}$", ErrorMessage = "The mobile number is not in canonical format.")]
        public string NumberMobilePhone { get; set; }

        /// <summary>
        /// Throws ValidationException on the first failing rule.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
