/*
 * Delivers one internal-number change to its subscriber. The constructor keeps the change info and
 * the TInternalNumber payload, and ProcessAction asks the facade for the subscription registered
 * under info.SubscriptionID and passes both to NotifyInternalNumber.
 */
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
	internal class InternalNumberNotifyAction : NotifyQueue.NotifyAction
	{
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDSCLIENT_MODULE, typeof(InternalNumberNotifyAction) );

		private TChangeInfo info;
		private TInternalNumber config;

		public InternalNumberNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TInternalNumber config) : base(callbackFacade)
		{
			this.info = info;
			this.config = config;
		}

		public override void ProcessAction()
		{
            CallbackSubscription cCallbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID,GetType().Name);
			// The type test guards the cast below; a missing subscription, or one of any other
			// subscription type, ends the action silently with no notification and no trace.
			if( cCallbackSubscription != null && ( cCallbackSubscription is InternalNumberSubscription ) )
			{
                ClassTrace.TraceVerbose("OnNotify","(Type: {0}, EntryID: {1})", cCallbackSubscription.SubscriptionType, info.EntityID );
				( ( InternalNumberSubscription )cCallbackSubscription ).NotifyInternalNumber( info, config );
			}
		}
	}
}
