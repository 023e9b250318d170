namespace IpPbx.Rest.Domain.UserDomain
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// User Data layer FeatureProfile class, which represents the features profile per employee.
    /// </summary>
    public class FeatureProfile : DomainObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the feature profile identifier.
        /// </summary>
        /// <value>
        /// The feature profile identifier.
        /// </value>
        [Editable(false)]
        public int FeatureProfileId { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [Editable(false)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Editable(false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the enabled features.
        /// </summary>
        /// <value>
        /// The enabled features.
        /// </value>
        [Editable(false)]
        public ICollection<Feature> EnabledFeatures { get; set; }
        #endregion
    }
}
