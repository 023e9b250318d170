/*
 * Groups the system-wide settings sections into one object. Validate runs the base ValidatedEntity
 * check first, then GeneralSettings and GlobalVoicemailConfiguration when present. Null sections
 * are skipped, and the other sections are not validated here.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class SystemSettings : ValidatedEntity
    {
        public AuthenticationSettings AuthenticationSettings { get; set; }
        public GeneralSystemSettings GeneralSettings { get; set; }
        public ProvisioningSettings ProvisioningSettings { get; set; }
        public LoginSettings LoginSettings { get; set; }
        public GlobalVoicemailConfiguration GlobalVoicemailConfiguration { get; set; }
        public LoginDeviceSettings LoginDeviceSettings { get; set; }

        public override void Validate()
        {
            base.Validate();
            GeneralSettings?.Validate();
            GlobalVoicemailConfiguration?.Validate();
        }
    }
}
