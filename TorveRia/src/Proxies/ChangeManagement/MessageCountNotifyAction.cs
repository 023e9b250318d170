/*
 * Hands a message count update to the user who subscribed to it. The count and change info are
 * stored at construction; when ProcessAction runs, the subscription is resolved by SubscriptionID
 * and NotifyMessageCount is called only on a UserMessageCountSubscription.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class MessageCountNotifyAction : NotifyQueue.NotifyAction
    {
        internal static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(MessageCountNotifyAction));
        /// <summary>
        /// Protected and writable, unlike _info, so a derived action can read or replace the count
        /// before it is delivered.
        /// </summary>
        protected TMessageCount Config;

        private readonly TChangeInfo _info;

        public MessageCountNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TMessageCount config) : base(callbackFacade)
        {
            this._info = info;
            this.Config = config;
        }

        public override void ProcessAction()
        {
            // get the subscription
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is UserMessageCountSubscription)
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, _info.EntityID);

                ((UserMessageCountSubscription)callbackSubscription).NotifyMessageCount(_info, Config);
            }
        }
    }
}
