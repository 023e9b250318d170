namespace IpPbx.Client.ViewModel.Interfaces
{
	public interface INavigationHelper
	{
		/// <summary>
		/// Closes the view that shows the given view model.
		/// </summary>
		void Close(object viewModel);
	}
}
