using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace IpPbx.UC.ManagementAPI.Models.Shared
{
    /// <summary>
    /// This class represents an phonebook entry. 
    /// </summary>
    public class ContactPhonebookModel
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the phonebook entry.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the number of the phonebook entry.
        /// </summary>
        [StringLength(255)]
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }
    }
}
