using IpPbx.Rest.Domain.Extensions.DataAnnotations;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Represents a user email for fax forwarding
    /// </summary>
    public class FaxForwardingEmail : ValidatedEntity
    {
        /// <summary>
        /// email address
        /// </summary>
        [Required, EmailAddress]
        public string EmailAddress { get; set; }

        /// <summary>
        /// the type of the attachment that will be sent with the email
        /// see EmailAttachmentTypes
        /// </summary>
        [Required, AllowedValues(typeof (EmailAttachmentTypes))]
        public string AttachmentType { get; set; }
    }
}
