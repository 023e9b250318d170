/*
 * Delivers changes of which hosts are enabled on ports. NotifyPortHostEnabled wraps the record and
 * TPortHostEnabled in a PortHostEnabledEventArgs. It then raises PortHostEnabledChanged, calls the
 * OnPortHostEnabledChanged hook, notifies the generic callbacks and writes the verbose trace. Any
 * exception is traced and not rethrown, which also skips the steps that follow it.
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
	/// PortHostEnabledEventArgs detais subscription on host-enables of ports
	/// </summary>
	public class PortHostEnabledEventArgs : CallbackEventArgs
	{
		private TPortHostEnabled Config;

		/// <summary>
		/// The parameterless form carries no payload; PortHostEnabled stays null.
		/// </summary>
		public PortHostEnabledEventArgs()
			: base(SubscriptionType.PortHostEnabled, new TChangeInfo())
		{
			this.Config = null;
		}

		internal PortHostEnabledEventArgs(TChangeInfo Info, TPortHostEnabled Config)
			: base(SubscriptionType.PortHostEnabled, Info)
		{
			this.Config = Config;
		}

		public TPortHostEnabled PortHostEnabled
		{
			get
			{
				return this.Config;
			}
		}

		public override string ToString()
		{
			return String.Format("Type: {0}, ...", m_SubscriptionType);
		}
	}

	/// <summary>
	/// PortHostSubscription describes the subscription of host-enables on ports 
	/// </summary>
	public class PortHostEnabledSubscription : CallbackSubscription
	{
		public event OnCallbackPortHostEnabled PortHostEnabledChanged;

		public PortHostEnabledSubscription()
			: base(SubscriptionType.PortHostEnabled)
		{
		}

		internal void NotifyPortHostEnabled(TChangeInfo Info, TPortHostEnabled PortHostConfig)
		{
			try
			{
				// PortHostConfig is dereferenced here first, so a null config lands in the catch
				// block before any handler runs.
				ClassTrace.TraceInfo("NotifyPortHostEnabled", "Port: {0}", new object[] { PortHostConfig.PortID });
				PortHostEnabledEventArgs args = new PortHostEnabledEventArgs(Info, PortHostConfig);
				if (this.PortHostEnabledChanged != null)
				{
					PortHostEnabledChanged(this, args);
				}
				OnPortHostEnabledChanged(Info, PortHostConfig);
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

		/// <summary>
		/// Empty hook for subclasses that receives the raw config, called before the generic
		/// callbacks.
		/// </summary>
		public virtual void OnPortHostEnabledChanged(TChangeInfo Info, TPortHostEnabled PortHostEnabledconfig)
		{
		}
	}
}
