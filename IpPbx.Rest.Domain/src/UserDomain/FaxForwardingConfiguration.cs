using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// contains the user's fax forwarding configuration. Enables the user to forward its received faxes to a specific printer or by email
    /// </summary>
    public class FaxForwardingConfiguration : ValidatedEntity
    {
        /// <summary>
        /// Both lists start empty, so an object built without them still meets Required and the
        /// loops below have something to iterate.
        /// </summary>
        public FaxForwardingConfiguration()
        {
            Emails = new List<FaxForwardingEmail>();
            Printers = new List<FaxForwardingPrinter>();
        }
        /// <summary>
        /// Flag that indicates the state of the fax forwarding
        /// </summary>
        public bool EnableFaxClientForwarding { get; set; }
        /// <summary>
        /// list of email configured to receive user received faxes
        /// </summary>
        [Required]
        public ICollection<FaxForwardingEmail> Emails { get; set; }
        /// <summary>
        /// list of printers configured to print user received faxes
        /// </summary>
        [Required]
        public ICollection<FaxForwardingPrinter> Printers { get; set; }

        public override void Validate()
        {
            // do the standard checks
            base.Validate();

            // go through the emails
            foreach (var email in Emails)
            {
                // Each entry is checked on its own, so one bad address or printer fails the whole
                // configuration.
                email.Validate();
            }

            // go through the printers
            foreach (var printer in Printers)
            {
                printer.Validate();
            }
        }
    }
}
