/*
 * Signals that a user's call journal content changed. NotifyContentChange builds a change record
 * keyed by the user ID. It then invokes, in order, the ContentChanged handlers, the virtual
 * OnContentChanged hook, the base Notify and TraceNotify, all on the calling thread.
 */
using System;
using System.Diagnostics;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	public class CallJournalClientEventArgs : CallbackEventArgs
	{
		private CallJournalContentType _callJournalContentType;

		public CallJournalContentType CallJournalContentType => _callJournalContentType;

		/// <summary>
		/// UserID exposes the base class's entry ID rather than a separate field.
		/// </summary>
		public int UserID => m_EntryID;

		/// <summary>
		/// The public parameterless form gets an empty change record and content type Unknown.
		/// </summary>
		public CallJournalClientEventArgs()
			: base(SubscriptionType.CallJournalClient, new TChangeInfo())
		{
			_callJournalContentType = CallJournalContentType.Unknown;
		}

		internal CallJournalClientEventArgs(TChangeInfo Info, CallJournalContentType callJournalContentType)
			: base(SubscriptionType.CallJournalClient, Info)
		{
			_callJournalContentType = callJournalContentType;
		}

		public override string ToString()
		{
			return $"CallJournalClientEvent UserId {UserID} CallJournalContentType: {_callJournalContentType}";
		}
	}

	/// <summary>
	/// The CallJournalClient subscription notifies if a user's call journal changes.
	/// Directory: CallJournalClient
	/// </summary>
	public class CallJournalClientSubscription : CallbackSubscription
	{
		public event OnCallJournalClientContentChanged ContentChanged;

		public CallJournalClientSubscription()
			: base(SubscriptionType.CallJournalClient)
		{
		}

		internal void NotifyContentChange(int userId, CallJournalContentType callJournalContentType)
		{
			try
			{
				TChangeInfo info = new TChangeInfo
				{
					EntityID = userId,
					Changed = DateTime.Now,
					Created = false,
					Deleted = false,
					SubscriptionID = SubscriptionID,
					DataModification = DataModification.Undefined
				};
				
				CallJournalClientEventArgs args = new CallJournalClientEventArgs(info, callJournalContentType);
				ContentChanged?.Invoke(this, args);
				// OnContentChanged does nothing here; a derived class can override it to react
				// after the event handlers and before Notify.
				OnContentChanged(info, callJournalContentType);
				Notify(args);
				TraceNotify(args);
			}
			catch (Exception ex)
			{
				// An exception at any step stops the remaining steps. If error tracing is off, the
				// switch is raised to Error so the failure gets logged, and the level stays
				// changed.
				if (!ClassTrace.TraceSwitch.TraceError)
				{
					ClassTrace.TraceSwitch.Level = TraceLevel.Error;
				}
				ClassTrace.TraceError("Notify", "(OfficeUC) Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}

		public virtual void OnContentChanged(TChangeInfo info, CallJournalContentType callJournalContentType)
		{
		}
	}
}
