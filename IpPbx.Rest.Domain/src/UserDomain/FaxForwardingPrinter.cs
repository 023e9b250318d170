using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Represents a user printer for fax forwarding
    /// </summary>
    public class FaxForwardingPrinter : ValidatedEntity
    {
        /// <summary>
        /// Name of the printer
        /// </summary>
        [Required]
        public string PrinterName { get; set; }
        /// <summary>
        /// Printer gateway name
        /// </summary>
        [Required]
        public string GatewayName { get; set; }
        /// <summary>
        /// Unique id for the printer.If specified it will take precedence over PrinterName and GateayName
        /// </summary>
        public int PrinterId { get; set; }
    }
}
