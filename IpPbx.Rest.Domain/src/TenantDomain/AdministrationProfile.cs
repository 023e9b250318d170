/*
 * Describes an administration profile with every property marked non-editable and required; its
 * security level is an int, where AdminProfileInfo uses a short.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class AdministrationProfile : DomainObject
    {
        [Editable(false)]
        [Required]
        public int AdminProfileId { get; set; }

        [Editable(false)]
        [Required]
        public string Name { get; set; }

        [Editable(false)]
        [Required]
        public string Description { get; set; }

        [Editable(false)]
        [Required]
        public string DisplayName { get; set; }

        [Editable(false)]
        [Required]
        public int RequiredSecurityLevel { get; set; }
    }
}
