/*
 * Delivers a static user configuration change to the matching UserStaticSubscription, resolved
 * through the facade on the worker thread.
 */
using TorroTia.Tracing;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement
{
	class UserStaticConfigNotifyAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(UserStaticConfigNotifyAction));

		TChangeInfo info;

		TUserStatic config;

		public UserStaticConfigNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TUserStatic config) : base(callbackFacade)
		{
			this.info = info;
			this.config = config;
		}

		/// <summary>
		/// Traces before calling NotifyUserStatic, so the line is written even if the subscription
		/// throws. A missing subscription, or one of another type, receives nothing and the change
		/// is dropped.
		/// </summary>
		public override void ProcessAction()
		{
			CallbackSubscription cbs = this.callbackFacade.GetSubscription(this.info.SubscriptionID, this.GetType().Name);
			if (cbs != null && cbs is UserStaticSubscription)
			{
				ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", cbs.SubscriptionType, this.info.EntityID);
				((UserStaticSubscription)cbs).NotifyUserStatic(this.info, this.config);
			}
		}
	}
}
