/*
 * Sends a call journal update to the client that subscribed to its journal. ProcessAction resolves
 * the subscription from the stored change info and, when it is a CallJournalSubscription, traces
 * the entity and passes the change info and the update object to NotifyDataUpdate.
 */
using IpPbx.Configuration.Model.Info;

using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class NotifyCallJournalUpdateAction : NotifyQueue.NotifyAction
    {
        #region Fields

        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(NotifyCallJournalUpdateAction));

        private TChangeInfo _info;

        /// <summary>
        /// Update payload captured at construction and forwarded unchanged.
        /// </summary>
        private CallJournalUpdate _callJournalUpdate;
        #endregion

        #region Constructor and Destructor

        public NotifyCallJournalUpdateAction(CallbackFacade callbackFacade, TChangeInfo info, CallJournalUpdate callJournalUpdate) :
            base(callbackFacade)
        {
            _callJournalUpdate = callJournalUpdate;
            _info = info;
        }
        #endregion

        #region Methods

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            // as returns null for no subscription or another subscription type; the update is then
            // discarded with no trace.
            CallJournalSubscription callJournalSubscription = callbackSubscription as CallJournalSubscription;
            if (callJournalSubscription != null)
            {
                ClassTrace.TraceVerbose("NotifyDataUpdate", "(Type: {0}, EntryID: {1})", callJournalSubscription.SubscriptionType, _info.EntityID);
                callJournalSubscription.NotifyDataUpdate(_info, _callJournalUpdate);
            }
        }
        #endregion
    }
}
