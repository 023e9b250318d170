/*
 * Asks a phonebook subscriber to reload the personal phonebook. Only change info is carried;
 * ProcessAction finds the subscription by SubscriptionID and calls NotifyReloadPersonal when it is
 * a PhonebookSubscription.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class NotifyPersonalPhoneBookReloadAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(NotifyPersonalPhoneBookReloadAction));

        private TChangeInfo info;

        public NotifyPersonalPhoneBookReloadAction(CallbackFacade callbackFacade, TChangeInfo info) : base(callbackFacade)
        {
            this.info = info;
        }

        public override void ProcessAction()
        {
            // info must be non-null, since its SubscriptionID is read first.
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is PhonebookSubscription)
            {
                ClassTrace.TraceVerbose("OnPhonebookRelaodPersonal", "(Type: {0}, EntryID: {1})", 
                    callbackSubscription.SubscriptionType, info.EntityID);

                ((PhonebookSubscription)callbackSubscription).NotifyReloadPersonal(this.info);
            }
        }
    }
}
