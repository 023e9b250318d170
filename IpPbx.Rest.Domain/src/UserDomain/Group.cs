namespace IpPbx.Rest.Domain.UserDomain
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// User Data layer group class, which represents the Group configuration.
    /// </summary>
    public class Group : DomainObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the group identifier.
        /// </summary>
        /// <value>
        /// The group identifier.
        /// </value>
        [Editable(false)]
        public int GroupId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Editable(false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the internal number.
        /// </summary>
        /// <value>
        /// The internal number.
        /// </value>
        [Editable(false)]
        [StringLength(30)]
        public string InternalNumber { get; set; }

        /// <summary>
        /// Gets or sets the public number.
        /// </summary>
        /// <value>
        /// The public number.
        /// </value>
        [Editable(false)]
        [StringLength(256)]
        public string PublicNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is everyone group.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is everyone group; otherwise, <c>false</c>.
        /// </value>
        [Editable(false)]
        public bool IsEveryoneGroup { get; set; }
        #endregion

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="ValidationException"></exception>
        public void Validate()
        {
            // use the validators from data annotations
            var context = new ValidationContext(this);
            // Only the length limits apply: InternalNumber up to 30 and PublicNumber up to 256
            // characters, null allowed. Editable(false) marks fields the user cannot change but is
            // not enforced here.
            Validator.ValidateObject(this, context, true);
        }
    }
}
