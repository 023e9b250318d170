/*
 * Raises provisioning-settings change notifications. NotifyProvisioningSettingsChanged builds one
 * ProvisioningSettingsEventArgs and passes it first to the event handlers, then to the overridable
 * hook, then to the inherited Notify and TraceNotify. Exceptions are logged and swallowed. Nothing
 * in this method dereferences info or the settings, so a null payload still reaches every handler.
 */
using System;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;


namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{

	public class ProvisioningSettingsSubscription : CallbackSubscription
	{
        public event OnProvisioningSettingsChanged ProvisioningSettingsChanged;

        public ProvisioningSettingsSubscription()
            : base(SubscriptionType.ProvisioningSettings)
		{
		}
        internal void NotifyProvisioningSettingsChanged(TChangeInfo info, ProvisioningSettings provisioningSettings)
        {
            try
            {
                // The "()" message has no placeholder for the extra string.Empty argument, so only
                // the method name identifies the entry.
                ClassTrace.TraceInfo("NotifyProvisioningSettingsChanged", "()",  string.Empty);
                ProvisioningSettingsEventArgs args = new ProvisioningSettingsEventArgs(info, provisioningSettings);

                if (ProvisioningSettingsChanged != null)
                {
                    ProvisioningSettingsChanged(this, args);
                }
                OnProvisioningSettingsChanged(info, provisioningSettings);
                Notify(args);
                TraceNotify(args);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }
        /// <summary>
        /// Empty hook for subclasses; it gets the raw settings after the event handlers have run.
        /// </summary>
        public virtual void OnProvisioningSettingsChanged(TChangeInfo info, ProvisioningSettings provisioningSettings)
        { }
	}
}
