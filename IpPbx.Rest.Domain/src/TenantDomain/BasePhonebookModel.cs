using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// The fields that a global phonebook item and a personal phonebook entry share, as the CSV
    /// maps and importers read them. Name and Number are required and at most 50 characters each.
    /// </summary>
    public class BasePhonebookModel : ValidatedEntity
    {
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [StringLength(50)]
        public string Number { get; set; }
        public bool Hide { get; set; }
    }
}
