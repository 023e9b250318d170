/*
 * Delivers an update of user client data to a UserClientDataSubscription. The change info and
 * update are stored at construction; ProcessAction looks up the subscription by SubscriptionID
 * and, unlike most sibling actions, passes the entity ID, notify ID and notify count as separate
 * values instead of the whole change info.
 */
using IpPbx.Configuration.Model.Info;

using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

using TorroTia.Tracing;
using System;

namespace TorveRia.Proxies.ChangeManagement
{
    internal class NotifyUserClientDataUpdateAction : NotifyQueue.NotifyAction
    {
        #region Fields

        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(NotifyCallJournalUpdateAction));

        private TChangeInfo _info;

        private UserClientDataUpdate _update;
        #endregion

        #region Constructor and Destructor

        public NotifyUserClientDataUpdateAction(CallbackFacade callbackFacade, TChangeInfo info, UserClientDataUpdate update) :
            base(callbackFacade)
        {
            _update = update;
            _info = info;
        }
        #endregion

        #region Methods

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            // Null after the cast means no subscription or a different type; the update is then
            // dropped without tracing.
            UserClientDataSubscription dataSubscription = callbackSubscription as UserClientDataSubscription;
            if (dataSubscription != null)
            {
                ClassTrace.TraceVerbose("NotifyDataUpdate", "(Type: {0}, EntryID: {1})", dataSubscription.SubscriptionType, _info.EntityID);
                dataSubscription.NotifyContentChange(_info.EntityID, _info.NotifyId, _info.NotifyCount, _update);
            }
        }
        #endregion
    }
}
