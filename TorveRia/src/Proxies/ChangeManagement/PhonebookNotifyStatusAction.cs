/*
 * Delivers a phonebook status entry to its subscriber: ProcessAction resolves the subscription by
 * SubscriptionID and, when it is a PhonebookSubscription, traces the entity and calls NotifyStatus
 * with the stored change info and entry.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;
namespace TorveRia.Proxies.ChangeManagement
{
    class PhonebookNotifyStatusAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(PhonebookNotifyStatusAction));

        private TChangeInfo info;
        /// <summary>
        /// Its declared type, TPBXPhonebookStatusEntry2, decides at compile time which NotifyStatus
        /// overload the call below binds to.
        /// </summary>
        private TPBXPhonebookStatusEntry2 status;

        public PhonebookNotifyStatusAction(CallbackFacade callbackFacade, TChangeInfo info, TPBXPhonebookStatusEntry2 status) : base(callbackFacade)
        {
            this.info = info;
            this.status = status;
        }

        public override void ProcessAction()
        {
            // get the subscription
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            // A missing or differently typed subscription drops the entry silently.
            if (callbackSubscription != null && callbackSubscription is PhonebookSubscription)
            {
                ClassTrace.TraceVerbose("OnNotifyStatus", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, info.EntityID);

                ((PhonebookSubscription)callbackSubscription).NotifyStatus(info, status);
            }
        }
    }
}
