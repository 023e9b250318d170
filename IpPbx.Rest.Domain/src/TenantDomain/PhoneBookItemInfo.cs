/*
 * One phone book entry. The attributes require Name and Number to be non-blank and at most 50
 * characters each, while Description and Hide are unchecked.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PhoneBookItemInfo : ValidatedEntity
    {
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [StringLength(50)]
        public string Number { get; set; }
        public string Description { get; set; }
        public bool Hide { get; set; }
    }
}
