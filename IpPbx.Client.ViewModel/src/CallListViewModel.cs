/*
 * Builds the call list from Call objects. AddCallAsync first finds or creates the employee entry
 * for the other party, matched by number, so calls with the same number share one employee entry.
 * It then wraps the call in a fax or regular item and appends it to CallList. EmployeeList only
 * grows here; nothing removes entries. FindOrAddEmployeeViewModel is virtual and returns a task,
 * so a subclass can replace it with one that awaits ResolveNumberAsync, which runs the call
 * manager's lookup on a pool thread.
 */
namespace IpPbx.Client.ViewModel
{
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Threading.Tasks;

	using IpPbx.Client.ViewModel.Interfaces;
	using IpPbx.Web.Client;
	using IpPbx.Web.Model;

	/// <summary>
	/// The call list: one entry per call, grouped by the employees on the other side.
	/// </summary>
	public class CallListViewModel : BaseViewModel
	{
		private ItemViewModel selectedCall;

		public CallListViewModel(ICallMgr callMgr, IRestProxy restProxy, INotificationMgr notificationMgr)
			: base(callMgr)
		{
			this.RestProxy = restProxy;
			this.NotificationMgr = notificationMgr;
			this.CallList = new ObservableCollection<ItemViewModel>();
			this.EmployeeList = new ObservableCollection<EmployeeViewModel>();
		}

		public ObservableCollection<ItemViewModel> CallList { get; private set; }

		public ObservableCollection<EmployeeViewModel> EmployeeList { get; private set; }

		public ItemViewModel SelectedCall
		{
			get
			{
				return this.selectedCall;
			}

			// Selecting an entry tells the server that it has been viewed.
			set
			{
				this.selectedCall = value;
				// Clearing the selection with null makes no server call.
				if (value != null)
				{
					value.SetCallAsViewed();
				}

				// Raised after SetCallAsViewed, so the viewed mark is sent before bindings see the
				// new selection.
				this.OnPropertyChanged("SelectedCall");
			}
		}

		protected IRestProxy RestProxy { get; private set; }

		protected INotificationMgr NotificationMgr { get; private set; }

		/// <summary>
		/// Adds an entry for the call, a fax entry for a fax.
		/// </summary>
		public async Task<ItemViewModel> AddCallAsync(Call call)
		{
			EmployeeViewModel employeeViewModel = await this.FindOrAddEmployeeViewModel(call);
			// Only CallType.Fax gives a FaxViewModel; every other type gives a plain
			// ItemViewModel.
			ItemViewModel item = call.Type == CallType.Fax
									 ? new FaxViewModel(this.CallMgr, this.RestProxy, employeeViewModel, call)
									 : new ItemViewModel(this.CallMgr, this.RestProxy, employeeViewModel, call);
			this.CallList.Add(item);
			return item;
		}

		protected virtual Task<EmployeeViewModel> FindOrAddEmployeeViewModel(Call call)
		{
			Employee employee = EmployeeViewModel.CreateEmployee(call);
			// Numbers are compared as exact strings, so "0123" and "+49123" make two separate
			// employees. Two calls with a null number match each other.
			EmployeeViewModel employeeViewModel = this.FindEmployeeViewModelByNumber(employee.Number);
			if (employeeViewModel == null)
			{
				employeeViewModel = new EmployeeViewModel(this.CallMgr, employee);
				this.EmployeeList.Add(employeeViewModel);
			}

			return Task.FromResult(employeeViewModel);
		}

		protected EmployeeViewModel FindEmployeeViewModelByNumber(string number)
		{
			return this.EmployeeList.FirstOrDefault(e => e.Number == number);
		}

		protected Task<Employee> ResolveNumberAsync(string number)
		{
			// Task.Run puts the lookup on a pool thread, off the caller's thread.
			return Task.Run(() => this.CallMgr.ResolveNumber(number));
		}
	}
}
