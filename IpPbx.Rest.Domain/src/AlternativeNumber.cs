/*
 * Binds one internal number to an owner and its public numbers; only the internal number carries
 * validation attributes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain
{
    public class AlternativeNumber
    {
        [Required]
        [StringLength(30, MinimumLength = 2)]
        public string InternalNumber { get; set; }
        public string Owner { get; set; }
        public ICollection<string> PublicNumbers { get; set; }
    }
}
