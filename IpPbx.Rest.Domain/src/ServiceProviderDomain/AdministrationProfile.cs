namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The administration profile.
    /// </summary>
    public class AdministrationProfile : DomainObject
    {
        /// <summary>
        /// Gets or sets the administration profile identifier
        /// </summary>
        [Editable(false)]
        [Required]
        public int AdminProfileId { get; set; }

        /// <summary>
        /// Gets or sets name
        /// </summary>
        [Editable(false)]
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets description
        /// </summary>
        [Editable(false)]
        [Required]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets display name
        /// </summary>
        [Editable(false)]
        [Required]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets required security level
        /// </summary>
        [Editable(false)]
        [Required]
        public int RequiredSecurityLevel { get; set; }
    }
}
