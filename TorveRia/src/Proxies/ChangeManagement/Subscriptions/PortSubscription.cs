/*
 * Delivers port configuration changes as PortEventArgs built from the change record and the
 * changed property names. It raises PortChanged, then the OnPortChanged hook, the generic
 * callbacks and the verbose trace, and swallows any exception after tracing it.
 */
using System;
using System.Diagnostics;

using TorroTia.Data;
using TorroTia.Data.Ext;
using TorroTia.Tracing;

using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// PortSubscription describes the subscription on Port-Configuration objects
	/// </summary>
	public class PortSubscription : CallbackSubscription
	{
		public event OnCallbackPortConfig PortChanged;

		public PortSubscription()
			: base(SubscriptionType.Port)
		{
		}

		internal void NotifyPort(TChangeInfo Info, string[] ModifiedProperties)
		{
			try
			{
				PortEventArgs args = new PortEventArgs(Info, ModifiedProperties);
				if (this.PortChanged != null)
				{
					PortChanged(this, args);
				}
				OnPortChanged(Info, args);
				Notify(args);
				TraceNotify(args);
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", new Object[] { ex.Message });
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}

		internal override void Notify(TChangeInfo Info, string[] modifiedPoperties)
		{
			// Routes the generic entry point into NotifyPort, passing the modified property names
			// on unchanged.
			NotifyPort(Info, modifiedPoperties);
		}

		/// <summary>
		/// Empty hook for subclasses; it receives the built event args.
		/// </summary>
		public virtual void OnPortChanged(TChangeInfo Info, PortEventArgs args)
		{
		}
	}
}
