/*
 * Raises port LED activation events for a host, card and card port, first through LEDChanged and
 * then through the generic callbacks. Exceptions are traced and swallowed.
 */
using System;
using System.Diagnostics;

using TorroTia.Data;
using TorroTia.Data.Ext;
using TorroTia.Tracing;

using TorveRia.WSCDS;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// PortLEDSubscription for Port-LED events
	/// </summary>
	public class PortLEDSubscription : CallbackSubscription
	{
		public event OnCallback LEDChanged;

		public PortLEDSubscription()
			: base(SubscriptionType.LED)
		{
		}

		internal void NotifyAcitvatePortLed(string strHostname, int iCardID, int iCardPortID)
		{
			try
			{
				ActivatePortLedEventArgs args = new ActivatePortLedEventArgs(this.m_eType, strHostname, iCardID, iCardPortID);
				if (this.LEDChanged != null)
				{
					// LEDChanged handlers get their own ActivatePortLedEventArgs instance,
					// separate from the one passed to the generic callbacks.
					LEDChanged(this, new ActivatePortLedEventArgs(this.m_eType, strHostname, iCardID, iCardPortID));
				}
				Notify(args);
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
	}
}
