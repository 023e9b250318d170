/*
 * Delivers a user's phone client record to the subscriber for it. The change info and record are
 * stored at construction; ProcessAction finds the subscription by SubscriptionID and calls
 * NotifyPhoneClient only on a UserPhoneClientSubscription.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class UserPhoneNotifyClientAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(UserPhoneNotifyClientAction));

        private TChangeInfo info;
        private TPhoneUserClient config;

        public UserPhoneNotifyClientAction(CallbackFacade callbackFacade, TChangeInfo info, TPhoneUserClient config) : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            // No subscription, or one of another type, means the record is dropped with neither
            // trace nor notification.
            if (callbackSubscription != null && callbackSubscription is UserPhoneClientSubscription)
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, info.EntityID);

                ((UserPhoneClientSubscription)callbackSubscription).NotifyPhoneClient(info, config);
            }
        }
    }
}
