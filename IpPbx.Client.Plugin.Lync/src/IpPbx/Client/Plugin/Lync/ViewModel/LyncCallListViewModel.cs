/*
 * Supplies the view model for a call's party, reusing one already in the employee list when its
 * number matches. An unnamed or unknown caller is first resolved asynchronously by number. Any new
 * view model is added to the shared list.
 */
namespace IpPbx.Client.Plugin.Lync.ViewModel
{
	using System.Threading.Tasks;

	using NLog;

	using IpPbx.Client.ViewModel;
	using IpPbx.Client.ViewModel.Interfaces;
	using IpPbx.Client.Plugin.Lync.Properties;
	using IpPbx.Web.Client;
	using IpPbx.Web.Model;

	public class LyncCallListViewModel : CallListViewModel
	{
		private static readonly Logger Trace = LogManager.GetCurrentClassLogger();

		public LyncCallListViewModel(ICallMgr callMgr, IRestProxy restProxy, INotificationMgr notificationMgr) : base(callMgr, restProxy, notificationMgr)
		{
			Trace.Info(string.Empty);
		}

		protected override async Task<EmployeeViewModel> FindOrAddEmployeeViewModel(Call call)
		{
			Trace.Info(string.Empty);

			Employee employee = EmployeeViewModel.CreateEmployee(call);
			EmployeeViewModel employeeViewModel = FindEmployeeViewModelByNumber(employee.Number);
			if (employeeViewModel != null)
			{
				return employeeViewModel;
			}

			// The unknown-caller text is matched ignoring case, so differently cased variants also
			// trigger resolution.
			if (true == string.IsNullOrWhiteSpace(employee.Name) || true == employee.Name.Equals(Resources.UnknownCaller, System.StringComparison.InvariantCultureIgnoreCase))
			{
				Employee newEmployee = await ResolveNumberAsync(employee.Number);
				if (newEmployee != null)
				{
					employeeViewModel = new LyncEmployeeViewModel(CallMgr, newEmployee);
				}
			}

			// Covers a caller who already had a name and a number that could not be resolved.
			if (employeeViewModel == null)
			{
				employeeViewModel = new LyncEmployeeViewModel(CallMgr, employee);
			}

			// Only newly created view models reach this line, so a later call from the same number
			// is found by the lookup above.
			EmployeeList.Add(employeeViewModel);

			return employeeViewModel;
		}
	}
}
