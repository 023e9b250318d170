namespace IpPbx.Client.ViewModel
{
	using IpPbx.Client.ViewModel.Enums;

	/// <summary>
	/// Connection settings the login manager holds: how the connector is used and its addresses.
	/// </summary>
	public class LoginSettings
	{
		public ConnectorUsageType ConnectorUsage { get; set; }

		public string ConnectorBoxAddress { get; set; }

		public string CertificateService { get; set; }
	}
}
