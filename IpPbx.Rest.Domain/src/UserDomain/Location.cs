namespace IpPbx.Rest.Domain.UserDomain
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// User Data layer Location class, which represents the Location configuration.
    /// </summary>
    public class Location : DomainObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the location identifier.
        /// </summary>
        /// <value>
        /// The location identifier.
        /// </value>
        [Editable(false)]
        public int LocationId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Editable(false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the public access prefix.
        /// </summary>
        /// <value>
        /// The public access prefix.
        /// </value>
        [Editable(false)]
        public string PublicAccessPrefix { get; set; }

        /// <summary>
        /// Gets or sets the long dist call prefix.
        /// </summary>
        /// <value>
        /// The long dist call prefix.
        /// </value>
        [Editable(false)]
        public string LongDistCallPrefix { get; set; }

        /// <summary>
        /// Gets or sets the international call prefix.
        /// </summary>
        /// <value>
        /// The international call prefix.
        /// </value>
        [Editable(false)]
        public string InternationalCallPrefix { get; set; }

        /// <summary>
        /// Gets or sets the country code.
        /// </summary>
        /// <value>
        /// E.164 Country Code.
        /// </value>
        [Editable(false)]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets the area code.
        /// </summary>
        /// <value>
        /// E.164 Area Code.
        /// </value>
        [Editable(false)]
        public string AreaCode { get; set; }
        #endregion
    }
}
