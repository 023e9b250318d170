namespace IpPbx.Client.ViewModel
{
	using IpPbx.Client.ViewModel.Interfaces;
	using IpPbx.Web.Model;

	/// <summary>
	/// The person on the other side of call list entries; one instance is shared by all entries of
	/// that person.
	/// </summary>
	public class EmployeeViewModel : BaseViewModel
	{
		public EmployeeViewModel(ICallMgr callMgr, Employee employee)
			: base(callMgr)
		{
			this.Employee = employee;
		}

		public Employee Employee { get; private set; }

		public string Name
		{
			get
			{
				return this.Employee.Name;
			}
		}

		public string Number
		{
			get
			{
				return this.Employee.Number;
			}
		}

		/// <summary>
		/// Takes the peer of the call: the caller of an incoming call, the called party of an
		/// outgoing one.
		/// </summary>
		public static Employee CreateEmployee(Call call)
		{
			switch (call.Direction)
			{
				case CallDirection.Incoming:
					return new Employee { Name = call.CallingName, Number = call.CallingNumber };
				case CallDirection.Outgoing:
					return new Employee { Name = call.CalledName, Number = call.CalledNumber };
				default:
					return string.IsNullOrEmpty(call.CallingNumber)
							   ? new Employee { Name = call.CalledName, Number = call.CalledNumber }
							   : new Employee { Name = call.CallingName, Number = call.CallingNumber };
			}
		}
	}
}
