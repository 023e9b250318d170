/*
 * Delivers license and feature changes, which carry no payload beyond the change record.
 * NotifyLicense builds a LicenseEventArgs with the subscription's own type, raises LicenseChanged,
 * calls the OnLincenseChanged hook, notifies the generic callbacks and writes the verbose trace.
 * Exceptions are traced and swallowed. The generic Notify override routes into NotifyLicense.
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
	/// 	LicenseEventArgs details information about Adding, Deletion, Changes of Licenses
	/// </summary>
	public class LicenseEventArgs : CallbackEventArgs
	{
		public LicenseEventArgs()
			: base(SubscriptionType.LicenseAndFeatures, new TChangeInfo())
		{
		}

		internal LicenseEventArgs(SubscriptionType subscriptionType, TChangeInfo Info)
			: base(subscriptionType, Info)
		{
		}

		public override string ToString()
		{
			return String.Format("Type: {0}, ...", m_SubscriptionType);
		}
	}

	/// <summary>
	/// LicenseSubscription describes a Subscription for licence Objects in the server
	/// </summary>
	public class LicenseSubscription : CallbackSubscription
	{
		public event OnCallback LicenseChanged;

		public LicenseSubscription()
			: base(SubscriptionType.LicenseAndFeatures)
		{
		}

		internal void NotifyLicense(TChangeInfo Info)
		{
			try
			{
				// Uses the stored m_eType rather than a fixed type, so the args always report the
				// same type as the subscription.
				LicenseEventArgs args = new LicenseEventArgs(this.m_eType, Info);
				if (this.LicenseChanged != null)
				{
					LicenseChanged(this, args);
				}
				this.OnLincenseChanged(Info);
				Notify(args);
				this.TraceNotify(args);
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
		/// Generic entry point; the modified property list is dropped because license events carry
		/// none.
		/// </summary>
		internal override void Notify(TChangeInfo Info, string[] modifiedPoperties)
		{
			NotifyLicense(Info);
		}

		public virtual void OnLincenseChanged(TChangeInfo Info)
		{
		}
	}
}
