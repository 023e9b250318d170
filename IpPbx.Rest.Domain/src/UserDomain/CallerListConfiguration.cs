/*
 * Caller list setting that holds only a maximum length value.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class CallerListConfiguration : DomainObject
    {
        [Required]
        public int MaxLength { get; set; }
    }
}
