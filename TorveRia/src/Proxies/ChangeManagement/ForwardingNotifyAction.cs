/*
 * Delivers one forwarding-configuration change to its subscriber. The constructor captures the
 * change info and the new TForwardingConfig, and ProcessAction looks up the subscription on the
 * facade by info.SubscriptionID and calls NotifyForwarding on it.
 */
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    internal class ForwardingNotifyAction : NotifyQueue.NotifyAction
	{
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDSCLIENT_MODULE, typeof(ForwardingNotifyAction) );

		private TChangeInfo info;
		private TForwardingConfig config;

		public ForwardingNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TForwardingConfig config) : base(callbackFacade)
		{
			this.info = info;
			this.config = config;
		}

		public override void ProcessAction()
		{
            CallbackSubscription cCallbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID,GetType().Name);
			// If the subscription is missing, or is not a ForwardingSubscription, the change is
			// dropped without a trace and without an error.
			if( cCallbackSubscription != null && ( cCallbackSubscription is ForwardingSubscription ) )
			{
                ClassTrace.TraceVerbose("OnNotify","(Type: {0}, EntryID: {1})", cCallbackSubscription.SubscriptionType, info.EntityID );
				( ( ForwardingSubscription )cCallbackSubscription ).NotifyForwarding( info, config );
			}
		}
	}
}
