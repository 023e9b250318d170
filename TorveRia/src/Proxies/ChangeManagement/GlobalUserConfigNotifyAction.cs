/*
 * Forwards a global user configuration change and the names of its modified properties to a
 * GlobalUserConfigSubscription. GenericNotifyAction supplies the change info, the trace and the
 * property list; this class keeps only the configuration object.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;
using System;

namespace TorveRia.Proxies.ChangeManagement
{
    class GlobalUserConfigNotifyAction : GenericNotifyAction
    {
        protected TGlobalUserConfig config;

        public GlobalUserConfigNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TGlobalUserConfig config, String[] modifiedProperties)
            : base(callbackFacade, info, modifiedProperties)
        {
            this.config = config;
        }

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            // Any other subscription type, or none at all, ends the action without notifying or
            // tracing anything.
            if (callbackSubscription != null && callbackSubscription is GlobalUserConfigSubscription)
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", callbackSubscription.SubscriptionType, info.EntityID);

                ((GlobalUserConfigSubscription)callbackSubscription).NotifyGlobalUserConfig(info, config, modifiedParameters);
            }
        }
    }
}
