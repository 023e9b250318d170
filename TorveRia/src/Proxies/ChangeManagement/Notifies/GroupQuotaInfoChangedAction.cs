/*
 * Three notify actions, one for each quota scope (group, user, tenant), carry a change record and
 * the matching quota info from the notify queue to the subscription they address. Each action is
 * built with the callback facade and its data. Later, its ProcessAction looks the subscription up
 * by the record's SubscriptionID and calls that scope's notify method on it. The three classes
 * differ only in the quota type they hold and the subscription class they accept.
 */
using System;
using IpPbx.Configuration.Model.Info;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement.Notifies
{
	internal class GroupQuotaInfoChangedAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.NotifyChange, typeof(GroupQuotaInfoChangedAction));

		private TChangeInfo info;

		private GroupFileQuotaInfo quotaInfo;

		public GroupQuotaInfoChangedAction(CallbackFacade callbackFacade, TChangeInfo info, GroupFileQuotaInfo quotaInfo)
			: base(callbackFacade)
		{
			this.info = info;
			this.quotaInfo = quotaInfo;
		}

		public override void ProcessAction()
		{
			// The lookup passes the action's runtime class name along with the ID. When nothing is
			// found, or the result belongs to another subscription class, the action returns
			// without tracing or notifying.
			CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
			if (subscription != null && subscription is GroupQuotaSubscription)
			{
				ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
				((GroupQuotaSubscription)subscription).NotifyGroupQuotaInfo(info, quotaInfo);
			}
		}
	}
	internal class UserQuotaInfoChangedAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.NotifyChange, typeof(UserQuotaInfoChangedAction));

		private TChangeInfo info;

		private UserFileQuotaInfo quotaInfo;

		public UserQuotaInfoChangedAction(CallbackFacade callbackFacade, TChangeInfo info, UserFileQuotaInfo quotaInfo)
			: base(callbackFacade)
		{
			this.info = info;
			this.quotaInfo = quotaInfo;
		}

		public override void ProcessAction()
		{
			// Same dispatch as the group action: a missing ID, or a subscription that is not a
			// UserQuotaSubscription, drops the change silently.
			CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
			if (subscription != null && subscription is UserQuotaSubscription)
			{
				ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
				((UserQuotaSubscription)subscription).NotifyUserQuotaInfo(info, quotaInfo);
			}
		}
	}
	internal class TenantQuotaInfoChangedAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.NotifyChange, typeof(TenantQuotaInfoChangedAction));

		private TChangeInfo info;

		private TenantFileQuotaInfo quotaInfo;

		public TenantQuotaInfoChangedAction(CallbackFacade callbackFacade, TChangeInfo info, TenantFileQuotaInfo quotaInfo)
			: base(callbackFacade)
		{
			this.info = info;
			this.quotaInfo = quotaInfo;
		}

		public override void ProcessAction()
		{
			// Only a TenantQuotaSubscription can receive this action; any other lookup result
			// leaves the change undelivered.
			CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
			if (subscription != null && subscription is TenantQuotaSubscription)
			{
				ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
				((TenantQuotaSubscription)subscription).NotifyTenantQuotaInfo(info, quotaInfo);
			}
		}
	}
}
