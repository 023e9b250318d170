/*
 * Queue action that delivers a changed service setting. When processed, it finds the subscription
 * named by the change record's SubscriptionID and, only if that is a ServiceSettingSubscription,
 * passes it the record and the setting.
 */
using System;
using IpPbx.Configuration.Model.Entities;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement.Notifies
{
	internal class ServiceSettingChangedAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.NotifyChange, typeof(ServiceSettingChangedAction));

		private TChangeInfo info;

		private ServiceSetting config;

		public ServiceSettingChangedAction(CallbackFacade callbackFacade, TChangeInfo info, ServiceSetting config)
			: base(callbackFacade)
		{
			this.info = info;
			this.config = config;
		}

		public override void ProcessAction()
		{
			// A null result or another subscription class skips both the verbose trace and the
			// notify call.
			CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
			if (subscription != null && subscription is ServiceSettingSubscription)
			{
				ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", subscription.SubscriptionType, info.EntityID);
				((ServiceSettingSubscription)subscription).NotifyServiceSetting(info, config);
			}
		}
	}
}
