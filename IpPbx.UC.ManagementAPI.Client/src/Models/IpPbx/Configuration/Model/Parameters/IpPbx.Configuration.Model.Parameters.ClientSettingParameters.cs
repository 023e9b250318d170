/*
 * Carries a user's client switches as nullable flags, so each one can be true, false or left null.
 * Switches reads this type from its GET call and sends it as the JSON body of its PUT call.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Parameters
{
    public class ClientSettingParameters
    {

        public bool? IsOwnNumberSuppressed { get; set; }

        public bool? IsSecondCallEnabled { get; set; }

        public bool? TransferViaHookOn { get; set; }

        public bool? AppSharingEnabled { get; set; }

        public bool? CallNotificationInTray { get; set; }

        public bool? CallNotificationInTrayN { get; set; }

        public bool? AlwaysOnTop { get; set; }

        public bool? PopUpOnIncomingCall { get; set; }

        public bool? PopUpWhenActive { get; set; }

        public bool? MinimizeToTrayIcon { get; set; }

        public bool? MinimizeWhenInactive { get; set; }
    }
}
