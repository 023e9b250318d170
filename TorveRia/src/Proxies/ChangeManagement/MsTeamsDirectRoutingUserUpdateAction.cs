/*
 * Delivers a changed Teams direct routing user record to its subscriber. The record and change
 * info are kept from construction; ProcessAction looks up the subscription by SubscriptionID,
 * casts it with as, and calls NotifyChange only when the cast yields a
 * MsTeamsDirectRoutingUserSubscription.
 */
using IpPbx.Configuration.Model.Info;

using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    using System;

    internal class MsTeamsDirectRoutingUserUpdateAction : NotifyQueue.NotifyAction

    {
        #region Fields

        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(NotifyPhoneSettingUpdateAction));

        private TChangeInfo _info;

        private TeamsDirectRoutingUserInfo _update;
        #endregion

        #region Constructor and Destructor

        public MsTeamsDirectRoutingUserUpdateAction(CallbackFacade callbackFacade, TChangeInfo info, TeamsDirectRoutingUserInfo update) :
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
            // The as cast yields null both for a missing subscription and for one of another type,
            // so one null check covers both; in either case nothing is traced or sent.
            MsTeamsDirectRoutingUserSubscription phoneSubscription = callbackSubscription as MsTeamsDirectRoutingUserSubscription;
            if (phoneSubscription != null)
            {
                ClassTrace.TraceVerbose("NotifyMsTeamsDirectRoutingUser", "(Type: {0}, EntryID: {1})", phoneSubscription.SubscriptionType, _info.EntityID);
                phoneSubscription.NotifyChange(_info, _update);
            }
        }
        #endregion
    }
}
