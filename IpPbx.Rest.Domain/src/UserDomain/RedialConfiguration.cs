/*
 * Redial settings: a maximum length and whether to redial immediately.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class RedialConfiguration: DomainObject
    {
        [Required]
        public int MaxLength { get; set; }
        [Required]
        public bool RedialImmediatly { get; set; }
    }
}
