namespace IpPbx.Rest.Domain.UserDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// User Data layer number class, which represents the user number configuration.
    /// </summary>
    public class Number : DomainObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>
        /// The owner.
        /// </value>
        [Editable(false)]
        public string Owner { get; set; }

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
        /// Gets or sets the Number type.
        /// </summary>
        /// <value>
        /// The number type.
        /// </value>
        [Editable(false)]
        [JsonConverter(typeof(StringEnumConverter))]
        public NumberType Type { get; set; }
        #endregion

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="ValidationException"></exception>
        public void Validate()
        {
            // use the validators from data annotations
            var context = new ValidationContext(this);
            // Attribute checks run first, so an overlong number throws before the pairing rule
            // below.
            Validator.ValidateObject(this, context, true);

            // additional check
            if (!String.IsNullOrEmpty(PublicNumber) && String.IsNullOrEmpty(InternalNumber))
            {
                // A public number cannot stand alone, while an internal number alone is fine. Null
                // and empty strings both count as unset.
                throw new ValidationException("Internal number required if public number is set.");
            }
        }
    }
}
