/*
 * Carries a voicemail counter update from the queue to the VoicemailCounterSubscription registered
 * under the change info's SubscriptionID.
 */
using TorroTia.Tracing;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement
{
	class VoicemailCounterNotifyAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(VoicemailCounterNotifyAction));

		TChangeInfo info;

		TVoicemailCounter config;

		public VoicemailCounterNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TVoicemailCounter config) : base(callbackFacade)
		{
			this.info = info;
			this.config = config;
		}

		/// <summary>
		/// A null lookup result or a subscription of another type ends the call with no effect.
		/// Errors thrown by NotifyVoiceMailCounter propagate to the worker, which traces them.
		/// </summary>
		public override void ProcessAction()
		{
			CallbackSubscription cbs = this.callbackFacade.GetSubscription(this.info.SubscriptionID, this.GetType().Name);
			if (cbs != null && cbs is VoicemailCounterSubscription)
			{
				ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", cbs.SubscriptionType, this.info.EntityID);
				((VoicemailCounterSubscription)cbs).NotifyVoiceMailCounter(this.info, this.config);
			}
		}
	}
}
