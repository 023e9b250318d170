/*
 * Delivers group quota changes. NotifyGroupQuotaInfo traces a summary of the quota info and wraps
 * it with the change record in GroupQuotaEventArgs. It then invokes the OnGroupQuotaInfoChanged
 * handlers and the base Notify, logging any exception instead of rethrowing it.
 */
using System;
using System.Diagnostics;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// GroupQuotaEvent Arguments
	/// </summary>
	public class GroupQuotaEventArgs : CallbackEventArgs
	{
		public GroupFileQuotaInfo QuotaInfo { get; private set; }
		
		/// <summary>
		/// Both constructors set TableName to "System"; this one leaves QuotaInfo null.
		/// </summary>
		public GroupQuotaEventArgs()
			: base(SubscriptionType.GroupQuotaInfo, new TChangeInfo())
		{
			QuotaInfo = null;
			TableName = "System";
		}
		
		internal GroupQuotaEventArgs(TChangeInfo info, GroupFileQuotaInfo quotaInfo)
			: base(SubscriptionType.GroupQuotaInfo, info)
		{
			QuotaInfo = quotaInfo;
			TableName = "System";
		}

		/// <summary>
		/// ToString prints only the subscription type, not the quota values.
		/// </summary>
		public override string ToString()
		{
			return $"Type: {m_SubscriptionType}, ...";
		}
	}

	/// <summary>
	/// The GroupQuotaInfo subscription notifies if the group quota change info changes.
	/// Directory: GroupQuotaInfo
	/// </summary>
	public class GroupQuotaSubscription : CallbackSubscription
	{
		public event OnGroupQuotaInfoChanged OnGroupQuotaInfoChanged;

		public GroupQuotaSubscription()
			: base(SubscriptionType.GroupQuotaInfo)
		{
		}

		internal void NotifyGroupQuotaInfo(TChangeInfo info, GroupFileQuotaInfo quotaInfo)
		{
			try
			{
				// A null quotaInfo throws here, before any handler runs, and ends in the catch.
				ClassTrace.TraceInfo("NotifyGroupQuotaInfo", quotaInfo.GetSummary());
				GroupQuotaEventArgs args = new GroupQuotaEventArgs(info, quotaInfo);
				if (OnGroupQuotaInfoChanged != null)
				{
					// Handlers run synchronously; an exception from one skips Notify.
					OnGroupQuotaInfoChanged(this, args);
				}
				Notify(args);
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}
	}
}
