/*
 * Wraps one call-list entry for binding. It holds the call, works out its display category once in
 * the constructor, and exposes the other party's number and the local start time. The viewed state
 * is read from ViewedBy or, for fax entries, from the fax job status. The IsViewed setter changes
 * only the local model, while SetCallAsViewed reports the viewing to the server through the REST
 * proxy. Fax and voicemail entries derive from this class and reuse its call and proxy.
 */
namespace IpPbx.Client.ViewModel
{
	using System;

	using global::NLog;

	using IpPbx.Client.ViewModel.Interfaces;
	using IpPbx.Web.Client;
	using IpPbx.Web.Model;

	public class ItemViewModel : BaseViewModel
	{
		private static readonly Logger Trace = LogManager.GetCurrentClassLogger();

		private readonly EmployeeViewModel employeeViewModel;

		private Call call;
		private CallCategory callCategory;

		public ItemViewModel(ICallMgr callMgr, IRestProxy restProxy, EmployeeViewModel employeeViewModel, Call item)
			: base(callMgr)
		{
			Trace.Debug(string.Empty);
			this.RestProxy = restProxy;

			this.employeeViewModel = employeeViewModel;
			this.Call = item;

			// The category is computed only here, so a later change to Call does not update it.
			this.CallCategory = ConvertCallStateAndDirectionAndTypeToCallCategory(item);
		}

		public Call Call
		{
			get
			{
				return this.call;
			}

			protected set
			{
				this.call = value;
				this.OnPropertyChanged("Call");
			}
		}

		public CallCategory CallCategory
		{
			get
			{
				return this.callCategory;
			}

			protected set
			{
				this.callCategory = value;
				this.OnPropertyChanged("CallCategory");
			}
		}

		public EmployeeViewModel EmployeeViewModel
		{
			get
			{
				return this.employeeViewModel;
			}
		}

		public bool IsViewed
		{
			get
			{
				// An incoming call counts as viewed only when ViewedBy holds a name.
				if (this.call.Direction == CallDirection.Incoming)
				{
					return string.IsNullOrEmpty(this.call.ViewedBy) == false;
				}

				if (this.call.State == CallState.FaxScheduled)
				{
					return true;
				}

				// A fax entry with no call id (CallId 0) takes its viewed state from the fax job
				// status alone.
				if (this.call.CallId == 0 && this.call.Type == CallType.Fax && this.call.FaxMessage != null)
				{
					return this.call.FaxMessage.Status == FaxJobState.Read;
				}

				// In every other case, entries that are not faxes, or that have a CallId of 0,
				// count as viewed. Only a fax with a real call id depends on ViewedBy.
				return this.call.CallId == 0 || this.call.Type != CallType.Fax || string.IsNullOrEmpty(this.call.ViewedBy) == false;
			}

			set
			{
				if (this.Call.Type == CallType.Fax && this.call.FaxMessage != null && value)
				{
					this.Call.FaxMessage.Status = FaxJobState.Read;
				}

				// A non-empty placeholder satisfies the getter's ViewedBy checks. Setting false
				// clears it but leaves ViewedAt and the fax status unchanged.
				this.Call.ViewedBy = value ? "unknown" : string.Empty;
				if (value)
				{
					this.call.ViewedAt = DateTime.Now;
				}

				this.OnPropertyChanged("IsViewed");
			}
		}

		public string Number
		{
			get
			{
				switch (this.Call.Direction)
				{
					case CallDirection.Incoming:
						return this.call.CallingNumber;
					case CallDirection.Outgoing:
						return this.call.CalledNumber;
					default:
						// When the direction is neither incoming nor outgoing, the calling number
						// is preferred and the called number is the fallback.
						return string.IsNullOrEmpty(this.call.CallingNumber) ? this.call.CalledNumber : this.call.CallingNumber;
				}
			}
		}

		public DateTime Time
		{
			get
			{
				// ToLocalTime treats an Unspecified kind as UTC and leaves a Local time unchanged.
				return this.Call.StartTime.ToLocalTime();
			}
		}

		protected IRestProxy RestProxy { get; private set; }

		internal static CallCategory ConvertCallStateAndDirectionAndTypeToCallCategory(Call item)
		{
			CallType type = item.Type;
			// Fax takes priority over both direction and state.
			if (type == CallType.Fax)
			{
				return CallCategory.Fax;
			}

			switch (item.Direction)
			{
				case CallDirection.Incoming:
					switch (item.State)
					{
						case CallState.NotAccepted:
							return CallCategory.Missed;
						case CallState.Forwarded:
							return CallCategory.Forwarded;
						case CallState.ForwardedToVoicemail:
							return CallCategory.ForwardedToVoicemail;
						default:
							return CallCategory.Incoming;
					}

				case CallDirection.Outgoing:
					return CallCategory.Outgoing;
				default:
					// Any direction other than incoming or outgoing falls into AllCalls.
					return CallCategory.AllCalls;
			}
		}

		internal void SetCallAsViewed()
		{
			// An entry that already reads as viewed causes no server request.
			if (this.IsViewed)
			{
				return;
			}

			try
			{
				// An unread fax marks both the fax job and the call. Any other entry is reported
				// only when ViewedBy is empty. The local model is not changed here.
				if (this.call.Type == CallType.Fax && this.call.FaxMessage != null && this.call.FaxMessage.Status != FaxJobState.Read)
				{
					this.RestProxy.Resource.SetFaxAsViewed(this.Call.FaxMessage.JobId);
					this.RestProxy.Resource.SetCallAsViewed(this.Call.CallId);
				}
				else if (string.IsNullOrEmpty(this.call.ViewedBy))
				{
					this.RestProxy.Resource.SetCallAsViewed(this.Call.CallId);
				}
			}
			catch (Exception ex)
			{
				// REST failures are logged and swallowed, so the entry simply stays unviewed.
				Trace.Error(ex);
			}
		}
	}
}
