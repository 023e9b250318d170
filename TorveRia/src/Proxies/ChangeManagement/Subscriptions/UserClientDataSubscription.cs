/*
 * Reports changes to one user's client data. NotifyContentChange records the notify ID and builds
 * a change record carrying the user ID, notify ID and count. It wraps that record with the update
 * and calls the ContentChanged handlers, the base Notify and TraceNotify. On failure it always
 * logs the exception and dumps the update as indented JSON.
 */
using System;
using System.Diagnostics;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;
using TorroTia.Tracing;
using Newtonsoft.Json;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	public class UserClientDataUpdateEventArgs : CallbackEventArgs
	{
		private UserClientDataUpdate _userClientUpdate;

		public UserClientDataUpdate Data => _userClientUpdate;

		public int UserID => m_EntryID;

		public UserClientDataUpdateEventArgs()
			: base(SubscriptionType.UserClientData, new TChangeInfo())
		{
		}

		internal UserClientDataUpdateEventArgs(TChangeInfo Info, UserClientDataUpdate update)
			: base(SubscriptionType.UserClientData, Info)
		{
			_userClientUpdate = update;
		}

		public override string ToString()
		{
			return $"CallJournalClientEvent UserId {UserID} Update: {_userClientUpdate.ContainedClientDataUpdateTypes}";
		}
	}

	/// <summary>
	/// The UserClientData subscription notifies if a user's client data changes.
	/// Directory: UserClientData
	/// </summary>
	public class UserClientDataSubscription : UserSubscription
	{
		public event OnUserClientDataChanged ContentChanged;

		public UserClientDataSubscription(int userId)
			: base(userId, SubscriptionType.UserClientData)
		{
		}

		internal void NotifyContentChange(int userId, ulong? notifyId, long notifyCount, UserClientDataUpdate update)
		{
			// CurrentNotifyId changes only when an ID is given, and it changes before the try, so
			// the new value holds even if delivery later fails.
			if (notifyId.HasValue)
			{
				CurrentNotifyId = notifyId;
			}
			try
			{
				// NotifyId and NotifyCount are copied into the record so that handlers and Notify
				// receive them with the args.
				TChangeInfo info = new TChangeInfo
				{
					EntityID = userId,
					Changed = DateTime.Now,
					Created = false,
					Deleted = false,
					SubscriptionID = SubscriptionID,
					DataModification = DataModification.Undefined,
					NotifyId = notifyId,
					NotifyCount = notifyCount
				};

				UserClientDataUpdateEventArgs args = new UserClientDataUpdateEventArgs(info, update);
				ContentChanged?.Invoke(this, args);
				Notify(args);
				TraceNotify(args);
			}
			catch (Exception ex)
			{
				if (!ClassTrace.TraceSwitch.TraceError)
				{
					ClassTrace.TraceSwitch.Level = TraceLevel.Error;
				}

				ClassTrace.TraceError("Notify", "(UserClientData) Notify failed: {0}", ex.Message);
				// The full exception, and then the update serialized by Json.NET, are written at
				// Error level with no info-level check.
				ClassTrace.TraceException(ex, true);

				STrace.WriteBlock(ClassTrace, TraceLevel.Error, JsonConvert.SerializeObject(update, Formatting.Indented));
			}
		}
	}
}
