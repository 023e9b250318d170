/*
 * Carries one provisioning-settings change to subscribers. It pairs the change metadata with a
 * ProvisioningSettings payload, tagged SubscriptionType.ProvisioningSettings. Unlike the other
 * event args here, it does not assign TableName.
 */
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class ProvisioningSettingsEventArgs : CallbackEventArgs
    {
        private ProvisioningSettings provisioningSettings;

        public ProvisioningSettingsEventArgs()
            : base(SubscriptionType.ProvisioningSettings, new TChangeInfo())
        {
            // The payload stays null for instances made by this constructor, since nothing sets it
            // afterwards.
            provisioningSettings = null;
        }

        internal ProvisioningSettingsEventArgs(TChangeInfo Info, ProvisioningSettings provisioningSettings)
			:	base(SubscriptionType.ProvisioningSettings, Info)
        {
            this.provisioningSettings = provisioningSettings;
        }
	
        public ProvisioningSettings ProvisioningSettings
        {
            get
            {
                return provisioningSettings;
            }
        }

        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

        /// <summary>
        /// Lets code in this assembly set the inherited m_Created flag after construction.
        /// </summary>
        internal void SetCreated(bool value)
        {
                m_Created = value;
        }
    }

}
