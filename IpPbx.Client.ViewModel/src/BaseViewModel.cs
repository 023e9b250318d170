namespace IpPbx.Client.ViewModel
{
	using System.ComponentModel;

	using IpPbx.Client.ViewModel.Interfaces;

	/// <summary>
	/// Base of the client view models: holds the call manager and raises property changes.
	/// </summary>
	public class BaseViewModel : INotifyPropertyChanged
	{
		public BaseViewModel(ICallMgr callMgr)
		{
			this.CallMgr = callMgr;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public ICallMgr CallMgr { get; private set; }

		protected void OnPropertyChanged(string propertyName)
		{
			var handler = this.PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
