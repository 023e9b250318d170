namespace IpPbx.Client.ViewModel.Interfaces
{
	/// <summary>
	/// Control of a call on the line manager, handed to the voice calls.
	/// </summary>
	public interface IControlCall
	{
	}
}
