/*
 * Delivers one queued firmware change notification to its subscriber. The constructor keeps the
 * change info and the firmware data. ProcessAction then looks up the subscription by the ID in
 * that info and, if it is a FirmwareSubscription, passes both values to its NotifyFirmware.
 */
namespace TorveRia.Proxies.ChangeManagement
{
    using TorveRia.Proxies.ChangeManagement.Subscriptions;
    using TorveRia.WSCDS;
    using TorroTia.Tracing;
    using System;

    internal class FirmwareNotifyAction : NotifyQueue.NotifyAction
    {
        private TChangeInfo info;
        private TFirmware config;
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.FACADE, typeof(FirmwareNotifyAction));

        public FirmwareNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TFirmware config) : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            CallbackSubscription subscription = this.callbackFacade.GetSubscription(this.info.SubscriptionID, base.GetType().Name);
            // If no subscription is found, or it is of another type, the action does nothing and
            // raises no error.
            if ((subscription != null) && (subscription is FirmwareSubscription))
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", new object[] { subscription.SubscriptionType, this.info.EntityID });
                ((FirmwareSubscription) subscription).NotifyFirmware(this.info, this.config);
            }
        }
    }
}
