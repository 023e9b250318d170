using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// One email target for fax forwarding; a configuration can hold several of these in its Emails
    /// array.
    /// </summary>
    public class FaxForwardingEmail
    {
        /// <summary>
        /// Configures faxes to be forwarded by email. Creates a queue of all outgoing faxes. This queue is monitored by
        /// VelvodexFaxSender on the local MTA server. An email with a fax will be created from every queued entry
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Configures faxes to be forwarded by email. If the setting is set to UserDefault, the settings within VelvodexControl
        /// will be used
        /// </summary>
        public string AttachmentType { get; set; }
    }
}
