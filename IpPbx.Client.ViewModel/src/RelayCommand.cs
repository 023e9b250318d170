namespace IpPbx.Client.ViewModel
{
	using System;
	using System.Windows.Input;

	/// <summary>
	/// Command that forwards Execute and CanExecute to delegates; without a canExecute it is always
	/// enabled.
	/// </summary>
	public class RelayCommand<T> : ICommand
	{
		private readonly Action<T> execute;
		private readonly Predicate<T> canExecute;

		public RelayCommand(Action<T> execute, Predicate<T> canExecute = null)
		{
			if (execute == null)
			{
				throw new ArgumentNullException("execute");
			}

			this.execute = execute;
			this.canExecute = canExecute;
		}

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object parameter)
		{
			return this.canExecute == null || this.canExecute((T)parameter);
		}

		public void Execute(object parameter)
		{
			this.execute((T)parameter);
		}
	}
}
