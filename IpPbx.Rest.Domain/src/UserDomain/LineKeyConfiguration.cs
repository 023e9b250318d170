namespace IpPbx.Rest.Domain.UserDomain
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// User Data layer LineKeyConfiguration class, which represents the Line Key Configuration.
    /// </summary>
    public class LineKeyConfiguration
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the line key user configuration id.
        /// </summary>
        /// <value>
        /// The line key user configuration id.
        /// </value>
        [Editable(false)]
        public int LineKeyConfigurationId { get; set; }

        /// <summary>
        /// Gets or sets the index of Line Key button offset.
        /// </summary>
        /// <value>
        /// The index value.
        /// </value>
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the extension number for outgoing call.
        /// </summary>
        /// <value>
        /// The extension outgoing.
        /// </value>
        [StringLength(30)]
        public string ExtensionOutgoing { get; set; }

        /// <summary>
        /// Gets or sets the extensions for incomming call.
        /// </summary>
        /// <value>
        /// The extensions incomming.
        /// </value>
        [StringLength(1024)]
        public string ExtensionsIncomming { get; set; }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        [StringLength(256)]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this call key is outgoing call enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is outgoing call enabled; otherwise, <c>false</c>.</value>
        public bool IsOutgoingCallAllowed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dial number hidden.
        /// </summary>
        /// <value><c>true</c> if this instance is dial number hidden; otherwise, <c>false</c>.</value>
        public bool IsDialNumberHidden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is disabled.
        /// </summary>
        /// <value><c>true</c> if this instance is disabled; otherwise, <c>false</c>.</value>
        public bool Disabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default line key.
        /// </summary>
        /// <value><c>true</c> if this instance is default; otherwise, <c>false</c>.</value>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is wrap up time enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is wrap up time enabled; otherwise, <c>false</c>.</value>
        public bool IsWrapUpTimeEnabled { get; set; }

        /// <summary>
        /// Gets or sets the wrap up timeout.
        /// </summary>
        /// <value>The wrap up timeout.</value>
        public int? WrapUpTimeout { get; set; }
        #endregion

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="ValidationException"></exception>
        public void Validate()
        {
            // use the validators from data annotations
            var context = new ValidationContext(this);
            // Only the length limits are checked: ExtensionOutgoing 30, ExtensionsIncomming 1024
            // and Label 256 characters, null allowed. Index and WrapUpTimeout have no range
            // attribute, so any value passes here. Editable(false) on the id is not enforced by
            // this call.
            Validator.ValidateObject(this, context, true);
        }
    }
}
