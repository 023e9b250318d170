/*
 * Gathers tenant-wide settings into one object: remote connector, authentication, provisioning,
 * voicemail, login devices and login rules, control center, proxy, music on hold, internal number
 * range, general settings and default codec filters, plus a messaging system string. Each section
 * is a reference that is null unless set, so code reading a section must allow for null.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SystemSettings
    {
        public RemoteConnectorSettings RemoteConnectorSettings { get; set; }

        public AuthenticationSettings AuthenticationSettings { get; set; }

        public ProvisioningSettings ProvisioningSettings { get; set; }

        public GlobalVoicemailConfiguration GlobalVoicemailConfiguration { get; set; }

        public LoginDeviceSettings LoginDeviceSettings { get; set; }

        public ControlCenterConfiguration ControlCenterConfiguration { get; set; }

        public ProxySettings ProxySettings { get; set; }

        public MusicOnHoldSettings MusicOnHoldSettings { get; set; }

        public InternalNumbersRange InternalNumbersRange { get; set; }

        /// <summary>
        /// The type is GeneralSystemSettings even though the property is named GeneralSettings.
        /// </summary>
        public GeneralSystemSettings GeneralSettings { get; set; }

        public DefaultCodecFilterSettings DefaultCodecFilterSettings { get; set; }

        public LoginSettings LoginSettings { get; set; }

        public string MessagingSystem { get; set; }
    }
}
