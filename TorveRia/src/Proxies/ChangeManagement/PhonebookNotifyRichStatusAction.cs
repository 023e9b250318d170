/*
 * Passes a rich status entry for a phonebook user to its subscriber. The entry and change info are
 * stored at construction; ProcessAction resolves the subscription by SubscriptionID and calls
 * NotifyStatus only on a PhonebookSubscription.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;


namespace TorveRia.Proxies.ChangeManagement
{
    class PhonebookNotifyRichStatusAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(PhonebookNotifyRichStatusAction));

        private TChangeInfo info;
        private TPBXPhonebookRichStatusEntry status;

        public PhonebookNotifyRichStatusAction(CallbackFacade callbackFacade, TChangeInfo info, TPBXPhonebookRichStatusEntry status) : base(callbackFacade)
        {
            this.info = info;
            this.status = status;
        }

        public override void ProcessAction()
        {
            // get the subscription
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is PhonebookSubscription)
            {
                ClassTrace.TraceVerbose("OnNotifyRichStatus", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, info.EntityID);

                ((PhonebookSubscription)callbackSubscription).NotifyStatus(info, status);
            }
        }
    }
}
