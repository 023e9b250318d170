/*
 * Plain set of VelvodexIt client behavior flags, covering tray notifications, staying on top,
 * pop-up and minimize behavior, and skin changes, plus an AppMode written by name through
 * StringEnumConverter. It has no Validate method, so ClientPreferences.Validate leaves it
 * unchecked.
 */
using TorveRia.Proxies.PhoneClient;
using IpPbx.Rest.Domain;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class VelvodexItConfiguration
    {
        public bool EnableApplicationSharing { get; set; }
        public bool CallNotificationWithTrayIconForRegularCalls { get; set; }
        public bool CallNotificationWithTrayIconForNotificationCalls { get; set; }
        public bool AllwaysOnTop { get; set; }
        public bool PopUpOnRinging { get; set; }
        public bool PopUpWhenInCall { get; set; }
        public bool MinimizeAfterCall { get; set; }
        public bool MinimizeToTrayIcon { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public AppMode AppMode { get; set; }
        public bool CanChangeSkins { get; set; }
    }
}
