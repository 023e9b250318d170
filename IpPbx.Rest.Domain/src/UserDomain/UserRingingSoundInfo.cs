/*
 * A ringing sound checked only by its annotations. Name and Number are required and at most 256
 * characters long. RingingLevel must lie in 12 to 88 and RingingInterval in 0 to 180, both
 * inclusive. FileName and IsEditable are not checked.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserRingingSoundInfo : ValidatedEntity
    {
        [Required]
        [StringLength(256)]
        public string Name { get; set; }

        [Required]
        [StringLength(256)]
        public string Number { get; set; }

        public string FileName { get; set; }

        [Required]
        [Range(12, 88, ErrorMessage = "RingingLevel has to be between 12 and 88")]
        public int RingingLevel { get; set; }

        [Required]
        [Range(0, 180, ErrorMessage = "RingingInterval has to be between 0 and 180")]
        public int RingingInterval { get; set; }

        public bool IsEditable { get; set; }
    }
}
