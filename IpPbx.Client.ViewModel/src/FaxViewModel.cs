/*
 * Presents a fax entry of the call list. It builds a readable status line from the call's state,
 * direction and page count, and opens the stored fax document. The call manager resolves the
 * document's path from the fax job id, and any failure while resolving or starting it is only
 * logged.
 */
namespace IpPbx.Client.ViewModel
{
	using System.Diagnostics;

	using global::NLog;

	using IpPbx.Client.ViewModel.Interfaces;
	using IpPbx.Web.Client;
	using IpPbx.Web.Model;

	using Properties;

	public class FaxViewModel : ItemViewModel
	{
		private static readonly Logger Trace = LogManager.GetCurrentClassLogger();

		public FaxViewModel(ICallMgr callMgr, IRestProxy restProxy, EmployeeViewModel employeeViewModel, Call call)
			: base(callMgr, restProxy, employeeViewModel, call)
		{
			Trace.Debug(string.Empty);
		}

		/// <summary>
		/// Each get returns a new command that runs Open and has no can-execute check.
		/// </summary>
		public RelayCommand<object> OnOpenCommand
		{
			get
			{
				return new RelayCommand<object>(param => this.Open());
			}
		}

		public bool CanOpenFax
		{
			get
			{
				if (this.Call.FaxMessage == null)
				{
					return false;
				}

				// Opening is blocked only when there is no fax message or when its page count is
				// exactly zero.
				return !(this.Call.FaxMessage.Pages == 0) || this.Call.FaxMessage.Pages == null;
			}
		}

		public string StateDescription
		{
			get
			{
				string description = string.Empty;
				// Any state not listed here leaves the description empty, so only the page prefix
				// can appear.
				switch (this.Call.State)
				{
					case CallState.Accepted:
						description = this.Call.Direction == CallDirection.Incoming
										  ? Resources.Fax_Received
										  : Resources.Fax_Transmitted;
						break;
					case CallState.Failed:
						description = this.Call.Direction == CallDirection.Incoming
										  ? Resources.Fax_ReceiptFailed
										  : Resources.Fax_TransmissionFailed;
						break;
					case CallState.FaxScheduled:
						description = Resources.Fax_Scheduled;
						break;
					case CallState.FaxTransmissionOngoing:
						description = Resources.Fax_TransmissionOngoing;
						break;
					case CallState.FaxTransmissionFailed:
						description = Resources.Fax_TransmissionFailed;
						break;
				}

				// Example: an accepted incoming fax with 3 pages gives "3", the plural Pages
				// resource and Fax_Received, joined by spaces.
				if (this.Call.FaxMessage == null || this.Call.FaxMessage.Pages == 0)
				{
					return description;
				}

				if (this.Call.FaxMessage.Pages == 1)
				{
					return string.Format("1 {0} {1}", Resources.Page, description);
				}

				return string.Format("{0} {1} {2}", this.Call.FaxMessage.Pages, Resources.Pages, description);
			}
		}

		private void Open()
		{
			try
			{
				if (this.Call.FaxMessage == null)
				{
					return;
				}

				// A missing path or a failed start throws, and the catch below logs it without
				// rethrowing.
				string path = this.CallMgr.GetFaxPath(this.Call.FaxMessage.JobId);
				Process.Start(path);
			}
			catch (System.Exception ex)
			{
				Trace.Error(string.Format("Cannot open fax ({0})", ex));
			}
		}
	}
}
