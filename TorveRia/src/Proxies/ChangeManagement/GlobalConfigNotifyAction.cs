using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement
{
	/// <summary>
	/// Adds the global config payload to the generic info and property list. Delivery goes only to
	/// a GlobalConfigSubscription.
	/// </summary>
	internal class GlobalConfigNotifyAction : GenericNotifyAction
	{
		protected TGlobalConfig config;

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalConfigNotifyAction"/> class.
        /// </summary>
        /// <param name="callbackFacade">The callback facade.</param>
        /// <param name="info">The info.</param>
        /// <param name="config">The config.</param>
        /// <param name="modifiedProperties">The modified properties.</param>
        public GlobalConfigNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TGlobalConfig config, string[] modifiedProperties)
			: base(callbackFacade, info, modifiedProperties)
		{
			this.config = config;
		}

        /// <summary>
        /// Processes the action.
        /// </summary>
        public override void ProcessAction()
		{
			// The action's own type name is passed to the lookup along with the ID, so the facade
			// can tell which kind of action asked.
			CallbackSubscription cCallbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
			// A subscription that is missing or of another type gets nothing. Unlike
			// GenericNotifyAction, this action never falls back to the plain Notify call.
			if( cCallbackSubscription != null && ( cCallbackSubscription is GlobalConfigSubscription ) )
			{
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", cCallbackSubscription.SubscriptionType, info.EntityID );
				( ( GlobalConfigSubscription )cCallbackSubscription ).NotifyGlobalConfig( info, config, modifiedParameters );
			}
		}
	}
}
