namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// One printer target for fax forwarding, naming both the printer and the gateway it is reached
    /// through.
    /// </summary>
    public class FaxForwardingPrinter
    {
        /// <summary>
        /// Configures faxes to be forwarded to a printer
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// Configures faxes to be forwarded to a printer
        /// </summary>
        public string GatewayName { get; set; }

        /// <summary>
        /// Configures faxes to be forwarded to a printer
        /// </summary>
        public int PrinterId { get; set; }
    }
}
