using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
	/// <summary>
	/// Base for the notifications that carry only change info and a list of modified properties.
	/// The global config actions derive from it to reuse both fields.
	/// </summary>
	internal class GenericNotifyAction : NotifyQueue.NotifyAction
	{
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.CDSCLIENT_MODULE, typeof(GenericNotifyAction) );

		protected TChangeInfo info;
		protected string[] modifiedParameters;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericNotifyAction"/> class.
        /// </summary>
        /// <param name="callbackFacade">The callback facade.</param>
        /// <param name="info">The info.</param>
        /// <param name="modifiedParameters">The modified parameters.</param>
        public GenericNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, string[] modifiedParameters)
			: base(callbackFacade)
		{
			this.info = info;
			// The array is stored as the same reference, not copied. Changing it before processing
			// changes what the subscriber receives.
			this.modifiedParameters = modifiedParameters;
		}

		/// <summary>
		/// Processes the action.
		/// </summary>
		public override void ProcessAction()
		{
			// The lookup happens when the queue runs the action, so a subscription that has since
			// been removed gets nothing.
			CallbackSubscription cCallbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
			if( cCallbackSubscription != null )
			{
                ClassTrace.TraceVerbose("OnNotify","(Type: {0}, EntryID: {1})", cCallbackSubscription.SubscriptionType, info.EntityID );
				// No type check is needed here because Notify is defined on CallbackSubscription
				// itself, so any subscription that is found gets the change.
				cCallbackSubscription.Notify( info, modifiedParameters );
			}
		}
	}
}
