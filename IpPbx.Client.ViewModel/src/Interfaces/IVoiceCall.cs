namespace IpPbx.Client.ViewModel.Interfaces
{
	/// <summary>
	/// A voice call as the views show it.
	/// </summary>
	public interface IVoiceCall
	{
		string Name { get; }

		string Number { get; }
	}
}
