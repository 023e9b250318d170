/*
 * Delivers a port-host-enabled change on the worker thread. ProcessAction resolves the
 * subscription named by the change info through the facade, and forwards the info and the
 * TPortHostEnabled payload only when that subscription is a PortHostEnabledSubscription.
 */
using TorroTia.Tracing;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using IpPbx.Configuration.Model;
using System;

namespace TorveRia.Proxies.ChangeManagement
{
	internal class PortHostEnabledNotifyAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(PortHostEnabledNotifyAction));

		TChangeInfo info;

		TPortHostEnabled config;

		public PortHostEnabledNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TPortHostEnabled portHostEnabled) : base(callbackFacade)
		{
			this.info = info;
			this.config = portHostEnabled;
		}

		/// <summary>
		/// Any other lookup result, including null, drops the notification without a trace.
		/// Exceptions thrown by the subscription reach the worker's catch.
		/// </summary>
		public override void ProcessAction()
		{
			CallbackSubscription cbs = this.callbackFacade.GetSubscription(this.info.SubscriptionID, this.GetType().Name);
			if (cbs != null && cbs is PortHostEnabledSubscription)
			{
				ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", cbs.SubscriptionType, info.EntityID);
				((PortHostEnabledSubscription)cbs).NotifyPortHostEnabled(this.info, this.config);
			}
			return;
		}
	}
}
