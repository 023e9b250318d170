namespace IpPbx.Rest.Api
{
	using IpPbx.Rest.CommonServices;

	/// <summary>
	/// Each call returns a new adapter; callers own it.
	/// </summary>
	public interface ICommonServicesAdapterFactory
	{
		/// <summary>
		/// Creates a new adapter
		/// </summary>
		ICommonServicesAdapter GetAdapter();
	}
}
