namespace IpPbx.Rest.Api
{
	using System.Net;

	using TorveRia;

	/// <summary>
	/// Manages the lifetime of the CDS connection
	/// </summary>
	public interface ILibManagerFactory
	{
		/// <summary>
		/// Gets the CDS address
		/// </summary>
		IPAddress CDSAddress { get; }

		/// <summary>
		/// Returns a user anonymous connection to the CDS without authentication
		/// </summary>
		LibManager GetConnectorNoAuth();

		/// <summary>
		/// Gets a connection to the CDS with token authentication via http
		/// </summary>
		/// <param name="token">the user token</param>
		LibManager GetConnectorTokenAuthHttp(string token);

		/// <summary>
		/// Gets a connection to the CDS with token authentication via the tcp rpc protocol
		/// </summary>
		/// <param name="token">the user token</param>
		LibManager GetConnectorTokenAuthTcp(string token);
	}
}
