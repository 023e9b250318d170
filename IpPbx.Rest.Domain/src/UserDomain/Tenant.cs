namespace IpPbx.Rest.Domain.UserDomain
{
    using IpPbx.Configuration.Model.Entities;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// User Data layer Tenant class, which represents the Tenant configuration.
    /// </summary>
    public class Tenant : DomainObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the tenant identifier.
        /// </summary>
        /// <value>
        /// The tenant identifier.
        /// </value>
        [Editable(false)]
        public int TenantId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Editable(false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the domain name.
        /// </summary>
        [Editable(false)]
        public string DomainName { get; set; }

        /// <summary>
        /// Gets or sets the federation endpoint type.
        /// </summary>
        /// <value>
        /// The federation endpoint type.
        /// </value>
        public FederationEndpointType FederationEndpointType { get; set; }
        #endregion
    }
}
