/*
 * Holds mail delivery settings. Validate runs the attribute checks, then cross-field rules,
 * throwing a ValidationException at the first broken one.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class SmtpSettings
    {
        [StringLength(128, ErrorMessage = "SmtpServer Max Length is 128")]
        public string SmtpServer { get; set; }

        [StringLength(128, ErrorMessage = "SmtpUser Max Length is 128")]
        public string SmtpUser { get; set; }
        public string SmtpPassword { get; set; }

        /// <summary>
        /// Range rejects the default 0, so a port must be set even when SMTP is not the mode in
        /// use.
        /// </summary>
        [Range(1, 65535, ErrorMessage = "SmtpPort has to be between 1 and 65535")]
        public int SmtpPort { get; set; }
        public bool UseTls { get; set; }
        public bool UseSmtpAuthentication { get; set; }

        [EmailAddress(ErrorMessage = "OriginatorAddress is not a valid email address")]
        [StringLength(128, ErrorMessage = "OriginatorAddress Max Length is 128")]
        public string OriginatorAddress { get; set; }

        public MailMode MailMode { get; set; }


        public void Validate()
        {
            ValidationContext context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);

            // SMTP mode needs a server, and authentication needs a user name.
            if (MailMode == MailMode.Smtp && string.IsNullOrEmpty(SmtpServer))
            {
                throw new ValidationException("SmtpServer must be set");
            }

            if (UseSmtpAuthentication && string.IsNullOrEmpty(SmtpUser))
            {
                throw new ValidationException("SmtpUser must be set");
            }

            // Any server that is set requires a sender address, whatever the mode; for example,
            // GraphApi mode with a server but no address fails here, before the GraphApi rule is
            // reached.
            if (!string.IsNullOrEmpty(SmtpServer) && string.IsNullOrEmpty(OriginatorAddress))
            {
                throw new ValidationException("OriginatorAddress must be set");
            }

            // GraphApi mode needs a sender address even when no server is set.
            if (MailMode == MailMode.GraphApi && string.IsNullOrEmpty(OriginatorAddress))
            {
                throw new ValidationException("OriginatorAddress must be set");
            }

        }
    }
}
