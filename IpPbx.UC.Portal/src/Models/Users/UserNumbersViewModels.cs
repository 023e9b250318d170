namespace IpPbx.UC.Portal.Models.Users
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// Where the user's received faxes go on: to e-mail addresses and printers.
    /// </summary>
    public class FaxForwardingViewModel
    {
        public bool EnableFaxClientForwarding { get; set; }

        public List<FaxForwardingEmailViewModel> Emails { get; set; } = new List<FaxForwardingEmailViewModel>();

        public List<FaxForwardingPrinterViewModel> Printers { get; set; } = new List<FaxForwardingPrinterViewModel>();
    }

    /// <summary>
    /// An e-mail address that receives the user's faxes, and the attachment's format.
    /// </summary>
    public class FaxForwardingEmailViewModel
    {
        [EmailAddress]
        public string EmailAddress { get; set; }

        /// <summary>The address before the edit, to find the row again.</summary>
        public string OriginalEmailAddress { get; set; }

        public string AttachmentType { get; set; }
    }

    /// <summary>
    /// A printer that prints the user's faxes; in the add popup, the printers to choose from.
    /// </summary>
    public class FaxForwardingPrinterViewModel
    {
        public int PrinterId { get; set; }

        public string PrinterName { get; set; }

        public string GatewayName { get; set; }

        public List<FaxForwardingPrinterViewModel> AvailablePrinters { get; set; }
    }

    /// <summary>
    /// The attachment formats of forwarded faxes.
    /// </summary>
    public static class FaxForwardingAttachmentTypes
    {
        public const string Tiff = "TIFF";
    }

    /// <summary>
    /// The user's CTI settings: third-party call control of another number.
    /// </summary>
    public class CtiConfigurationViewModel
    {
        public bool IsDeliveryTo3pccEnabled { get; set; }

        public string ControlledNumber { get; set; }

        public bool UseAsSystemPhone { get; set; }

        public ActionInfo SaveCtiConfigurationAction { get; set; }
    }

    /// <summary>
    /// The user's mobile phone number.
    /// </summary>
    public class MobileConfigurationViewModel
    {
        public string NumberMobilePhone { get; set; }
    }
}
