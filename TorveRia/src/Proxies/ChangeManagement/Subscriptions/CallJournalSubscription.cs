/*
 * Forwards call journal updates for one user to the CallJournalUserClient given at construction,
 * passing the update along with the notify ID and count from the change record.
 */
using System;
using System.Diagnostics;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	using Proxies.PhoneClient;

	/// <summary>
	/// The user.CallJournal subscription notifies if a user's call journal changes.
	/// Directory: user.CallJournal
	/// </summary>
	internal class CallJournalSubscription : UserSubscription
	{
		private readonly CallJournalUserClient _callJournalClient;

		internal CallJournalSubscription(CallJournalUserClient callJournalClient, int userId)
			: base(userId, SubscriptionType.CallJournal)
		{
			_callJournalClient = callJournalClient;
		}

		internal void NotifyDataUpdate(TChangeInfo info, CallJournalUpdate callJournalUpdate)
		{
			// The notify ID is stored before the call and only when present. An absent ID keeps
			// the previous value, and a failing client call still leaves the new value recorded.
			if (info.NotifyId.HasValue)
			{
				CurrentNotifyId = info.NotifyId;
			}
			try
			{
				_callJournalClient.OnCallJournalUpdate(this, info.NotifyId, info.NotifyCount, callJournalUpdate);
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("NotifyDataUpdate", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}
	}
}
