/*
 * Holds the event args and subscription for user quota changes, and the event args for tenant
 * quota changes. A UserQuotaSubscription made with a CallJournalUserClient hands each update
 * straight to that client. One made by the public constructor, for user 0 and with no client,
 * traces a summary, raises OnUserQuotaInfoChanged and passes the args to the base Notify.
 */
using System;
using System.Diagnostics;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// UserQuotaEvent Arguments
	/// </summary>
	public class UserQuotaEventArgs : CallbackEventArgs
	{
		public UserFileQuotaInfo QuotaInfo { get; private set; }
		
		/// <summary>
		/// The parameterless form leaves QuotaInfo null; both forms set TableName to "System".
		/// </summary>
		public UserQuotaEventArgs()
			: base(SubscriptionType.UserQuotaInfo, new TChangeInfo())
		{
			QuotaInfo = null;
			TableName = "System";
		}
		
		internal UserQuotaEventArgs(TChangeInfo info, UserFileQuotaInfo quotaInfo)
			: base(SubscriptionType.UserQuotaInfo, info)
		{
			QuotaInfo = quotaInfo;
			TableName = "System";
		}

		public override string ToString()
		{
			return $"Type: {m_SubscriptionType}, ...";
		}
	}

	/// <summary>
	/// The UserQuotaInfo subscription notifies if the user quota info changes.
	/// Directory: UserQuotaInfo
	/// </summary>
	public class UserQuotaSubscription : UserSubscription
	{
		private readonly Proxies.PhoneClient.CallJournalUserClient _callJournalClient;
		
		public event OnUserQuotaInfoChanged OnUserQuotaInfoChanged;

		public UserQuotaSubscription()
			: base(0, SubscriptionType.UserQuotaInfo)
		{
		}

		internal UserQuotaSubscription(Proxies.PhoneClient.CallJournalUserClient callJournalClient, int userId)
			: base(userId, SubscriptionType.UserQuotaInfo)
		{
			_callJournalClient = callJournalClient;
		}

		internal void NotifyUserQuotaInfo(TChangeInfo info, UserFileQuotaInfo quotaInfo)
		{
			// The client branch is outside the try and returns early. It skips the trace, the
			// event and Notify, and any exception from the client reaches the caller.
			if (_callJournalClient != null)
			{
				// Only the notify count and the quota info reach the client; the rest of the
				// change record is dropped.
				_callJournalClient.OnQuotaInfoUpdate(info.NotifyCount, quotaInfo);
				return;
			}
			
			try
			{
				ClassTrace.TraceInfo("NotifyUserQuotaInfo", quotaInfo.GetSummary());
				UserQuotaEventArgs args = new UserQuotaEventArgs(info, quotaInfo);
				if (OnUserQuotaInfoChanged != null)
				{
					OnUserQuotaInfoChanged(this, args);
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
	
	/// <summary>
	/// TenantQuotaEvent Arguments
	/// </summary>
	public class TenantQuotaEventArgs : CallbackEventArgs
	{
		public TenantFileQuotaInfo QuotaInfo { get; private set; }
		
		/// <summary>
		/// Same layout as the user args: the parameterless form has no quota info, and ToString
		/// shows only the subscription type.
		/// </summary>
		public TenantQuotaEventArgs()
			: base(SubscriptionType.TenantQuotaInfo, new TChangeInfo())
		{
			QuotaInfo = null;
			TableName = "System";
		}
		
		internal TenantQuotaEventArgs(TChangeInfo info, TenantFileQuotaInfo quotaInfo)
			: base(SubscriptionType.TenantQuotaInfo, info)
		{
			QuotaInfo = quotaInfo;
			TableName = "System";
		}

		public override string ToString()
		{
			return $"Type: {m_SubscriptionType}, ...";
		}
	}
}
