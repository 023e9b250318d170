namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Represents the SMTP settings.
    /// </summary>
    public class SmtpSettings
    {
        /// <summary>
        /// These attributes sit before the doc comments yet still apply to the property.
        /// </summary>
        [StringLength(128, ErrorMessage = "SmtpServer Max Length is 128")]
        /// <summary>
        /// Gets or sets the SMTP server.
        /// </summary>
        public string SmtpServer { get; set; }

        [StringLength(128, ErrorMessage = "SmtpUser Max Length is 128")]
        /// <summary>
        /// Gets or sets the SMTP user.
        /// </summary>
        public string SmtpUser { get; set; }

        /// <summary>
        /// Gets or sets the SMTP password.
        /// </summary>
        public string SmtpPassword { get; set; }

        /// <summary>
        /// Because an unset int is zero, this range rejects a request that leaves the port out,
        /// even with SMTP disabled.
        /// </summary>
        [Range(1, 65535, ErrorMessage = "SmtpPort has to be between 1 and 65535")]
        /// <summary>
        /// Gets or sets the SMTP port.
        /// </summary>
        public int SmtpPort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether use TLS or not.
        /// </summary>
        public bool UseTls { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether use SMTP authentication or not.
        /// </summary>
        public bool UseSmtpAuthentication { get; set; }

        [StringLength(128, ErrorMessage = "OriginatorAddress Max Length is 128")]
        [EmailAddress(ErrorMessage = "OriginatorAddress is not a valid email address")]
        /// <summary>
        /// Gets or sets the originator address.
        /// </summary>
        public string OriginatorAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the SMTP is enabled or not.
        /// </summary>
        public bool EnableSmtp { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public void Validate()
        {
            // Attribute checks run first, so length, port and address format errors are reported
            // before the rules between fields.
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);

            // An SMTP server is needed only while SMTP is enabled.
            if (this.EnableSmtp && string.IsNullOrEmpty(SmtpServer))
            {
                throw new ValidationException("SmtpServer must be set");
            }

            // A user name is needed only when authentication is used; the password is never
            // checked.
            if (this.UseSmtpAuthentication && string.IsNullOrEmpty(SmtpUser))
            {
                throw new ValidationException("SmtpUser must be set");
            }

            // Any configured server needs a sender address, even while SMTP is disabled.
            if (!string.IsNullOrEmpty(SmtpServer) && string.IsNullOrEmpty(OriginatorAddress))
            {
                throw new ValidationException("OriginatorAddress must be set");
            }
        }
    }
}
