/*
 * Full system settings, extending the unrestricted set with sections for connectors,
 * authentication, provisioning, voicemail, proxy, music on hold, numbering, codecs, control center
 * and more. Validate checks the inherited part, then each present section in turn.
 */
using IpPbx.Configuration.Model.Entities;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class SystemSettings : UnrestrictedSystemSettings
    {
        public RemoteConnectorSettings RemoteConnectorSettings { get; set; }

        public AuthenticationSettings AuthenticationSettings { get; set; }

        public ProvisioningSettings ProvisioningSettings { get; set; }

        public GlobalVoicemailConfiguration GlobalVoicemailConfiguration { get; set; }

        public LoginDeviceSettings LoginDeviceSettings { get; set; }

        public ProxySettings ProxySettings { get; set; }

        public MusicOnHoldSettings MusicOnHoldSettings { get; set; }

        public InternalNumbersRange InternalNumbersRange { get; set; }

        public GeneralSystemSettings GeneralSettings { get; set; }

        public DefaultCodecFilterSettings DefaultCodecFilterSettings { get; set; }
        
        public ControlCenterConfigurationApiModel ControlCenterConfiguration { get; set; }

        public ProductNetPromoterScoreConfiguration ProductNetPromoterScoreConfiguration { get; set; }

        /// <summary>
        /// Null sections are skipped by the ?. calls. Because of the order, the inherited settings
        /// are checked first, and the first check that throws stops the rest. The authentication,
        /// provisioning, login device, codec filter and net promoter sections are passed through
        /// without a check here.
        /// </summary>
        public override void Validate()
        {
            base.Validate();
            this.ProxySettings?.Validate();
            this.GlobalVoicemailConfiguration?.Validate();
            this.RemoteConnectorSettings?.Validate();
            this.MusicOnHoldSettings?.Validate();
            this.InternalNumbersRange?.Validate();
            GeneralSettings?.Validate();
            ControlCenterConfiguration?.Validate();
        }
    }
}
