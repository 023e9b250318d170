namespace IpPbx.Client.ViewModel.Interfaces
{
	using IpPbx.Client.ViewModel.Enums;

	public interface ILoginMgr
	{
		LoginSettings LoginSettings { get; }

		/// <summary>
		/// Checks the addresses the usage type needs and stores them; returns the error text, or
		/// null or empty on success.
		/// </summary>
		string VerifyAndSetConnectionSettings(ConnectorUsageType connectorUsage, string certificateService, string connectorBoxAddress);
	}
}
