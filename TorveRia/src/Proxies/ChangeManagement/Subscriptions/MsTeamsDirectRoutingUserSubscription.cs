/*
 * Reports changes to a user's Microsoft Teams Direct Routing entry. NotifyChange wraps the change
 * record and the TeamsDirectRoutingUserInfo in event args and invokes the ContentChanged handlers.
 * It then calls the base Notify and TraceNotify, and logs any exception.
 */
using System;
using System.Diagnostics;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	public class MsTeamsDirectRoutingUserEventArgs : CallbackEventArgs
	{
		private TeamsDirectRoutingUserInfo _directRoutingUserInfo;

		public TeamsDirectRoutingUserInfo Data => _directRoutingUserInfo;

		/// <summary>
		/// UserID is read from the routing info rather than from the change record. It therefore
		/// needs the info passed to the internal constructor; with the parameterless constructor
		/// that info is null.
		/// </summary>
		public int UserID => _directRoutingUserInfo.UserId;

		public MsTeamsDirectRoutingUserEventArgs()
			: base(SubscriptionType.MsTeamsDirectRoutingUser, new TChangeInfo())
		{
		}

		internal MsTeamsDirectRoutingUserEventArgs(TChangeInfo Info, TeamsDirectRoutingUserInfo update)
			: base(SubscriptionType.MsTeamsDirectRoutingUser, Info)
		{
			_directRoutingUserInfo = update;
		}

		public override string ToString()
		{
			return $"MsTeamsDirectRoutingUserEvent UserId {UserID} Update: {_directRoutingUserInfo.UserId}, {_directRoutingUserInfo.Number}";
		}
	}

	/// <summary>
	/// The MsTeamsDirectRoutingUser subscription notifies if a Microsoft Teams Direct Routing mapping changes.
	/// Directory: TeamsDirectRoutingUser
	/// </summary>
	public class MsTeamsDirectRoutingUserSubscription : CallbackSubscription
	{
		public event OnMsTeamsDirectRoutingUserChanged ContentChanged;

		public MsTeamsDirectRoutingUserSubscription()
			: base(SubscriptionType.MsTeamsDirectRoutingUser)
		{
		}

		internal void NotifyChange(TChangeInfo info, TeamsDirectRoutingUserInfo update)
		{
			try
			{
				MsTeamsDirectRoutingUserEventArgs args = new MsTeamsDirectRoutingUserEventArgs(info, update);
				// Handlers run synchronously first; an exception from one skips Notify and
				// TraceNotify.
				ContentChanged?.Invoke(this, args);
				Notify(args);
				TraceNotify(args);
			}
			catch (Exception ex)
			{
				// If error tracing is off, the switch is set to Error level before logging and
				// keeps that level.
				if (!ClassTrace.TraceSwitch.TraceError)
				{
					ClassTrace.TraceSwitch.Level = TraceLevel.Error;
				}
				ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}
	}
}
