/*
 * Holds a range of internal numbers as digit strings of up to ten characters, and Validate adds
 * checks across both ends.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class InternalNumbersRange : ValidatedEntity
    {
        [Required]
        [RegularExpression("^\\d+$", ErrorMessage = "The Start Range Number must contain digits only.")]
        [StringLength(10, ErrorMessage = "The maximum length for the Internal Number Range Numbers is 10")]
        public string Start { get; set; }

        [Required]
        [RegularExpression("^\\d+$", ErrorMessage = "The End Range Number must contain digits only.")]
        [StringLength(10, ErrorMessage = "The maximum length for the Internal Number Range Numbers is 10")]
        public string End { get; set; }

        public override void Validate()
        {
            base.Validate();
            // Start and End are dereferenced here, so they must be non-null by now; equal length,
            // for example 100 and 199, makes the next comparison follow numeric order.
            if (Start.Length != End.Length)
            {
                throw new ValidationException("The Start and End Numbers must have the same length");
            }

            // Throws when Start sorts after End: 200 with 199 throws, while 100 with 199 passes.
            if (string.Compare(Start, End, StringComparison.InvariantCulture) > 0)
            {
                throw new ValidationException("The Start Number must be higher than or equal with the End Number");
            }
        }
    }
}
