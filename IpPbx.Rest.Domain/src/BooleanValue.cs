/*
 * Holds an on/off flag and validates its data-annotation attributes when Validate is called.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain
{
    public class BooleanValue
    {
        public void Validate()
        {
            var context = new ValidationContext(this);
            // Passing true checks all property attributes; any failure throws ValidationException.
            Validator.ValidateObject(this, context, true);
        }
        [Required]
        public bool Enabled { get; set; }
    }
}
