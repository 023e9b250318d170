/*
 * Holds a user media change and, on the worker thread, hands it to the UserMediaSubscription found
 * by the change info's SubscriptionID.
 */
using TorroTia.Tracing;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement
{
	class UserMediaNotifyAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(UserMediaNotifyAction));

		TChangeInfo info;

		TUserMediaConfig config;

		public UserMediaNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TUserMediaConfig config) : base(callbackFacade)
		{
			this.info = info;
			this.config = config;
		}

		/// <summary>
		/// Traces after the call, so the verbose line appears only when NotifyUserMedia returns
		/// normally. A missing or differently typed subscription is ignored.
		/// </summary>
		public override void ProcessAction()
		{
			CallbackSubscription cbs = this.callbackFacade.GetSubscription(this.info.SubscriptionID, this.GetType().Name);
			if (cbs != null && cbs is UserMediaSubscription)
			{
				((UserMediaSubscription)cbs).NotifyUserMedia(this.info, this.config);
				ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", cbs.SubscriptionType, this.info.EntityID);
			}
		}
	}
}
