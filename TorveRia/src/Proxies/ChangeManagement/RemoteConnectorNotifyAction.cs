/*
 * Hands a remote connector configuration change to its subscriber. The change info and config are
 * kept from construction; ProcessAction resolves the subscription by SubscriptionID and calls
 * NotifyRemoteConnectorConfig only on a RemoteConnectorSubscription, dropping the change
 * otherwise.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;


namespace TorveRia.Proxies.ChangeManagement
{
    class RemoteConnectorNotifyAction : NotifyQueue.NotifyAction
    {
        internal static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(RemoteConnectorNotifyAction));
        /// <summary>
        /// Protected and writable, so a derived action can read or replace the configuration before
        /// ProcessAction delivers it.
        /// </summary>
        protected TRemoteConnectorConfig Config;

        private readonly TChangeInfo _info;

        public RemoteConnectorNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TRemoteConnectorConfig config) : base(callbackFacade)
        {
            this._info = info;
            this.Config = config;
        }

        public override void ProcessAction()
        {
            // get the subscription
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is RemoteConnectorSubscription)
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})",
                    callbackSubscription.SubscriptionType, _info.EntityID);

                ((RemoteConnectorSubscription)callbackSubscription).NotifyRemoteConnectorConfig(_info, Config);
            }
        }
    }
}
