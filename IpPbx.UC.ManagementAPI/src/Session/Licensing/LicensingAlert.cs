/*
 * Two data shapes for licensing alerts: an alert with a message and an AlertType, and a pair of
 * header and warning texts that default to empty strings.
 */
namespace IpPbx.UC.ManagementAPI.Session.Licensing
{
    internal class LicensingAlert
    {
        public string Message
        {
            get;
            set;
        }

        public AlertType Type
        {
            get;
            set;
        }
    }

    public class LicensingAlertMessage
    {
        public string HeaderAlert { get; set; } = string.Empty;

        public string WarningAlert { get; set; } = string.Empty;
    }
}
