namespace IpPbx.Client.ViewModel.Interfaces
{
	/// <summary>
	/// Notifications of the client, handed to the call list.
	/// </summary>
	public interface INotificationMgr
	{
	}
}
