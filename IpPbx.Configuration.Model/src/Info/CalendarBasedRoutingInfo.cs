/*
 * Groups two boolean flags and a mail server string, with no logic of its own.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class CalendarBasedRoutingInfo
    {
        public bool HasEntraIdIdentityProvider { get; set; }
        public bool IsCalendarSyncActivated { get; set; }
        public string MailServer { get; set; }
    }
}
