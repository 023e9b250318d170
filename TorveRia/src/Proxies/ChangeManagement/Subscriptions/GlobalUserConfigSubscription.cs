/*
 * Raises global user configuration change notifications. NotifyGlobalUserConfig builds one
 * GlobalUserConfigEventArgs and passes it first to the event handlers, then to the overridable
 * hook, and then to the inherited Notify. Exceptions are logged and swallowed. A null Info fails
 * at the trace call, so nothing is raised.
 */
using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{

    public class GlobalUserConfigSubscription : CallbackSubscription
    {
        public event OnCallbackGlobalUserConfig GlobalUserConfigChanged;

       
        public GlobalUserConfigSubscription()
            :base(SubscriptionType.GlobalUserConfig)
        {
        }

        internal void NotifyGlobalUserConfig(TChangeInfo Info, TGlobalUserConfig config, string[] ModifiedProperties)
        {
            try
            {
                 ClassTrace.TraceInfo("NotifyGlobalUserConfig", "Entry: {0}", Info.EntityID);
                 GlobalUserConfigEventArgs args = new GlobalUserConfigEventArgs(Info, config, ModifiedProperties);

                if (GlobalUserConfigChanged != null)
                {
                    GlobalUserConfigChanged(this, args);
                }
                // Unlike the other subscriptions' hooks, this one gets the built args, so
                // overrides can also read ModifiedProperties.
                OnGlobalUserConfigChanged(Info, args);
                Notify(args);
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
        /// Empty hook for subclasses; it runs after the event handlers and before Notify.
        /// </summary>
        public virtual void OnGlobalUserConfigChanged(TChangeInfo Info, GlobalUserConfigEventArgs args)
        { }

    }
}
