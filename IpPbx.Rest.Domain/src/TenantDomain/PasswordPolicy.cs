/*
 * Holds the failed-attempt limit and checks it with its data annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PasswordPolicy
    {
        /// <summary>
        /// The range covers every non-negative short, so only negative values fail.
        /// </summary>
        [Required]
        [Range(minimum: 0, maximum: 32767)]
        public short MaxFailedAttempts { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
