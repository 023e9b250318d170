using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement
{
	/// <summary>
	/// Adds the recording config payload to the generic info and property list. Delivery goes only
	/// to a GlobalRecordingConfigSubscription.
	/// </summary>
	internal class GlobalRecordingConfigNotifyAction : GenericNotifyAction
	{
		protected TRecordingConfig config;

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalRecordingConfigNotifyAction"/> class.
        /// </summary>
        /// <param name="callbackFacade">The callback facade.</param>
        /// <param name="info">The info.</param>
        /// <param name="config">The config.</param>
        /// <param name="modifiedProperties">The modified properties.</param>
        public GlobalRecordingConfigNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TRecordingConfig config, string[] modifiedProperties)
			: base(callbackFacade, info, modifiedProperties)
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
			if( cCallbackSubscription != null && ( cCallbackSubscription is GlobalRecordingConfigSubscription ) )
			{
				// The trace line is written only when delivery actually happens, so the log lists
				// delivered notifications and not received ones.
				ClassTrace.TraceVerbose("OnNotify","(Type: {0}, EntryID: {1})", cCallbackSubscription.SubscriptionType, info.EntityID );
				( ( GlobalRecordingConfigSubscription )cCallbackSubscription ).NotifyGlobalRecordingConfig( info, config, modifiedParameters );
			}
		}
	}
}
