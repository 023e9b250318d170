namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The users with administration profile.
    /// </summary>
    public class UsersWithAdministrationProfile : DomainObject
    {
        /// <summary>
        /// Gets or sets the user identifier
        /// </summary>
        [Editable(false)]
        [Required]
        public int UserId { get; set; }

        /// <summary>
        /// Gets or sets name
        /// </summary>
        [Editable(false)]
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets username
        /// </summary>
        [Editable(false)]
        [Required]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets tenant identifier
        /// </summary>
        [Editable(false)]
        [Required]
        public int TenantId { get; set; }

        /// <summary>
        /// Gets or sets the administration profile
        /// </summary>
        [Editable(false)]
        [Required]
        public AdministrationProfile AdministrationProfile { get; set; }
    }
}
