/*
 * Passes a set of feature changes to the subscriber that registered for them. The info and changes
 * are held from construction until ProcessAction, which resolves the subscription by
 * SubscriptionID and forwards both only to a FeatureSubscription; a missing or differently typed
 * subscription makes the call a no-op.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;
using System;

namespace TorveRia.Proxies.ChangeManagement
{
    class FeatureNotifyAction : NotifyQueue.NotifyAction
    {
        #region Fields

        internal static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(FeatureNotifyAction));
        protected FeatureChanges Config;

        private readonly TChangeInfo _info;
        #endregion

        #region Constructor and Destructor

        public FeatureNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, FeatureChanges config)
            : base(callbackFacade)
        {
            this._info = info;
            this.Config = config;
        }
        #endregion

        #region Methods

        public override void ProcessAction()
        {
            // get the subscription
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is FeatureSubscription)
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, _info.EntityID);

                // return feature to caller
                ((FeatureSubscription)callbackSubscription).Notify(_info, Config);
            }
        }
        #endregion
    }
}
