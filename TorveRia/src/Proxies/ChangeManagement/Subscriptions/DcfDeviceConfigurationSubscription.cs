/*
 * Raises device-configuration change notifications. NotifyDcfDeviceConfigurationChanged builds one
 * DcfDeviceConfigurationEventArgs and hands the change on in a fixed order: first to the event
 * handlers, then to the overridable hook, then to the inherited Notify and TraceNotify. An
 * exception at any step is logged and swallowed, so the later steps are skipped, but the caller
 * never sees the failure.
 */
using System;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{

    public class DcfDeviceConfigurationSubscription : CallbackSubscription
	{
        public event OnDcfDeviceConfigurationChanged DcfDeviceConfigurationChangedChanged;

        public DcfDeviceConfigurationSubscription():base(SubscriptionType.DcfDeviceConfiguration)
		{
		}
        internal void NotifyDcfDeviceConfigurationChanged(TChangeInfo info, DcfDeviceInfo config)
        {
            try
            {
                // Reads info.EntityID before anything is raised, so a null info ends in the catch
                // and no subscriber is told.
                ClassTrace.TraceInfo("NotifyDcfDeviceConfigurationChanged", "User: {0}", info.EntityID);
                DcfDeviceConfigurationEventArgs args = new DcfDeviceConfigurationEventArgs(info, config);

                if (DcfDeviceConfigurationChangedChanged != null)
                {
                    DcfDeviceConfigurationChangedChanged(this, args);
                }
                OnDcfDeviceConfigurationChanged(info, config);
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
        /// Empty hook for subclasses. It runs after the event handlers and before Notify, and it
        /// receives the raw payload instead of the event args.
        /// </summary>
        public virtual void OnDcfDeviceConfigurationChanged(TChangeInfo info, DcfDeviceInfo config)
        { }
	}
}
