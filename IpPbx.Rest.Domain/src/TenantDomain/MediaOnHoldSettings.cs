/*
 * Media-on-hold selection. Validate requires FileToUse to be non-blank and at most 256 characters,
 * and Volume to lie from 0 to 200 inclusive, so 201 or -1 fails. Files is not checked.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class MediaOnHoldSettings
    {
        [Required]
        [StringLength(256)]
        public string FileToUse { get; set; }

        [Range(0, 200, ErrorMessage = "The volume should be 0 and 200")]
        [Required]
        public int Volume { get; set; }
        public IEnumerable<string> Files { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
