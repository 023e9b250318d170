/*
 * Queues a phonebook reload for one subscriber: the change info is kept until ProcessAction, which
 * resolves the subscription by SubscriptionID and, for a PhonebookSubscription, calls NotifyReload
 * rather than the personal variant.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    /// <summary>
    /// Queued action for a general phonebook reload; the personal reload has an action of its
    /// own.
    /// </summary>
    class NotifyPhoneBookReloadAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(NotifyPhoneBookReloadAction));

        private TChangeInfo info;

        public NotifyPhoneBookReloadAction(CallbackFacade callbackFacade, TChangeInfo info) : base(callbackFacade)
        {
            this.info = info;
        }

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            // A missing subscription or one of another type skips both the trace and the reload
            // call, so the request is dropped silently.
            if (callbackSubscription != null && callbackSubscription is PhonebookSubscription)
            {
                ClassTrace.TraceVerbose("OnPhonebookRelaod", "(Type: {0}, EntryID: {1})", 
                    callbackSubscription.SubscriptionType, info.EntityID);

                ((PhonebookSubscription)callbackSubscription).NotifyReload(this.info);
            }
        }
    }
}
