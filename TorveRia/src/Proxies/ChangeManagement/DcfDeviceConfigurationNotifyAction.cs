/*
 * Carries one device configuration change, captured at construction, to the matching subscriber
 * later: ProcessAction looks the subscription up by the change's SubscriptionID and, only when it
 * is a DcfDeviceConfigurationSubscription, traces and hands over both the change info and the
 * device data.
 */
using IpPbx.Configuration.Model.Info;

using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class DcfDeviceConfigurationNotifyAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(DcfDeviceConfigurationNotifyAction));

        private TChangeInfo info;
        private DcfDeviceInfo config;

        public DcfDeviceConfigurationNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, DcfDeviceInfo config) : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            // info must be non-null here, since its SubscriptionID is read before any check; the
            // runtime class name is passed along with it.
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is DcfDeviceConfigurationSubscription)
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", 
                    callbackSubscription.SubscriptionType, info.EntityID);

                ((DcfDeviceConfigurationSubscription)callbackSubscription).NotifyDcfDeviceConfigurationChanged(this.info, config);
            }
        }
    }
}
