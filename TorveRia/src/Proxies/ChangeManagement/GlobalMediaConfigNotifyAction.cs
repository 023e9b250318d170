using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement
{
	/// <summary>
	/// Adds the global media config payload to the generic info and property list. Delivery goes
	/// only to a GlobalMediaConfigSubscription.
	/// </summary>
	internal class GlobalMediaConfigNotifyAction : GenericNotifyAction
	{
		protected TGlobalMediaConfig config;

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalMediaConfigNotifyAction"/> class.
        /// </summary>
        /// <param name="callbackFacade">The callback facade.</param>
        /// <param name="info">The info.</param>
        /// <param name="config">The config.</param>
        /// <param name="modifiedProperties">The modified properties.</param>
        public GlobalMediaConfigNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TGlobalMediaConfig config, string[] modifiedProperties) : base(callbackFacade, info, modifiedProperties)
		{
			this.config = config;
		}

        /// <summary>
        /// Processes the action.
        /// </summary>
        public override void ProcessAction()
		{
			// The lookup happens at processing time, so a subscription removed after queuing gets
			// nothing.
			CallbackSubscription cCallbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
			// Any other subscription type skips delivery. The base class Notify path is not used
			// as a fallback.
			if( cCallbackSubscription != null && ( cCallbackSubscription is GlobalMediaConfigSubscription ) )
			{
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", cCallbackSubscription.SubscriptionType, info.EntityID );
				( ( GlobalMediaConfigSubscription )cCallbackSubscription ).NotifyGlobalMediaConfig( info, config, modifiedParameters );
			}
		}
	}
}
