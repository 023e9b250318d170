namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Forwarding targets for incoming faxes; the client flag, email list and printer list are
    /// separate settings on one object.
    /// </summary>
    public class FaxForwardingConfiguration
    {
        /// <summary>
        /// Configures a user to forward faxes to a predefined client
        /// </summary>
        public bool EnableFaxClientForwarding { get; set; }

        /// <summary>
        /// Configures faxes to be forwarded by email
        /// </summary>
        public FaxForwardingEmail[] Emails { get; set; }

        /// <summary>
        /// Configures faxes to be forwarded to a printer
        /// </summary>
        public FaxForwardingPrinter[] Printers { get; set; }
    }
}
