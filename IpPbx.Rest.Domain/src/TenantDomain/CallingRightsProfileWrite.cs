using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Name is required and at most 30 characters; the description is optional and at most 256.
    /// </summary>
    public class CallingRightsProfileWrite : DomainObject
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Editable(false)]
        [Required]
        [StringLength(30, ErrorMessage = "Name Max Length is 30")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [StringLength(256, ErrorMessage = "Description Max Length is 256")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets if the profile is the default profile.
        /// </summary>
        [Editable(false)]
        [Required]
        public bool IsDefaultProfile { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
