/*
 * Carries a port LED activation request (host name, card and card port) from the queue to the
 * PortLEDSubscription registered under the given subscription ID.
 */
using System.Diagnostics;
using TorroTia.Tracing;
using System;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

namespace TorveRia.Proxies.ChangeManagement
{
	class PortLedNotifyAction : NotifyQueue.NotifyAction
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.TorveRia, typeof(PortLedNotifyAction));
		Guid gSubsID;
		String strHostname;
		int iCardID;
		int iCardPortID;

		public PortLedNotifyAction(CallbackFacade callbackFacade, Guid gSubsID, String strHostname, int iCardID, int iCardPortID)
			: base(callbackFacade)
		{
			this.gSubsID = gSubsID;
			this.strHostname = strHostname;
			this.iCardID = iCardID;
			this.iCardPortID = iCardPortID;
		}

		/// <summary>
		/// The lookup uses gSubsID as it was passed to OnAcitvatePortLed, and this trace is written
		/// at Trace level rather than verbose. A missing or differently typed subscription drops
		/// the request.
		/// </summary>
		public override void ProcessAction()
		{
			CallbackSubscription cbs = callbackFacade.GetSubscription(gSubsID, this.GetType().Name);
			if (cbs != null && cbs is PortLEDSubscription)
			{
				ClassTrace.Trace("PortLedNotifyAction", "({0},{1},{2})", strHostname, iCardID, iCardPortID);
				((PortLEDSubscription)cbs).NotifyAcitvatePortLed(strHostname, iCardID, iCardPortID);
			}
		}
	}
}
