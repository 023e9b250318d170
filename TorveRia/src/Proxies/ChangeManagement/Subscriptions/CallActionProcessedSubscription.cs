/*
 * Reports whether an action on a call succeeded. NotifyActionProcessed makes a change record for
 * the call and wraps it in CallActionProcessedEventArgs with the call ID, action type and result.
 * It invokes the ActionProcessed handlers synchronously, then passes the args to the base Notify
 * and traces them.
 */
using System;
using System.Diagnostics;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	public class CallActionProcessedEventArgs : CallbackEventArgs
	{
		private readonly CallActionType _callAction;

		private readonly int _callId;

		private readonly bool _succeeded;

		public CallActionType CallActionType => _callAction;

		public int CallId => _callId;

		public bool Succeeded => _succeeded;

		/// <summary>
		/// The public parameterless form gets an empty record, CallActionType.Unknown, call ID 0
		/// and, by default, Succeeded false.
		/// </summary>
		public CallActionProcessedEventArgs()
			: base(SubscriptionType.CallActionProcessed, new TChangeInfo())
		{
			_callAction = CallActionType.Unknown;
			_callId = 0;
		}

		internal CallActionProcessedEventArgs(TChangeInfo info, int callId, CallActionType callActionType, bool succeeded)
			: base(SubscriptionType.CallActionProcessed, info)
		{
			_callAction = callActionType;
			_callId = callId;
			_succeeded = succeeded;
		}

		public override string ToString()
		{
			return $"CallActionProcessedEventArgs CallId {_callId} CallActionType: {_callAction}";
		}
	}

	/// <summary>
	/// The CallActionProcessed subscription notifies if an action of a call (like "ReleaseCall") was successfully processed 
	/// (or the processing fails). 
	/// This notification is used by some controllers to release a once created call instance.
	/// Directory: CallActionProcessed
	/// </summary>
	public class CallActionProcessedSubscription : CallbackSubscription
	{
		public event OnCallActionProcessed ActionProcessed;

		public CallActionProcessedSubscription()
			: base(SubscriptionType.CallActionProcessed)
		{
		}

		internal void NotifyActionProcessed(int callId, CallActionType callAction, bool succeeded)
		{
			try
			{
				// The record uses the call ID as its entity ID, local time as its change time and
				// this subscription's own ID, with the create and delete flags cleared.
				TChangeInfo info = new TChangeInfo
				{
					EntityID = callId,
					Changed = DateTime.Now,
					Created = false,
					Deleted = false,
					SubscriptionID = SubscriptionID,
					DataModification = DataModification.Undefined
				};
				
				CallActionProcessedEventArgs args = new CallActionProcessedEventArgs(info, callId, callAction, succeeded);
				// Handlers run first and on this thread; if one throws, Notify and TraceNotify are
				// skipped and the catch logs the failure.
				ActionProcessed?.Invoke(this, args);
				Notify(args);
				TraceNotify(args);
			}
			catch (Exception ex)
			{
				// When error tracing is off, the switch level is raised to Error so the error line
				// below can be written; the switch keeps that level afterwards.
				if (!ClassTrace.TraceSwitch.TraceError)
				{
					ClassTrace.TraceSwitch.Level = TraceLevel.Error;
				}
				ClassTrace.TraceError("Notify", "NotifyActionProcessed failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}
	}
}
