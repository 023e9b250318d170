namespace IpPbx.Web.Client
{
	/// <summary>
	/// Access to the server's client REST resources.
	/// </summary>
	public interface IRestProxy
	{
		IRestResource Resource { get; }
	}

	public interface IRestResource
	{
		void SetFaxAsViewed(int jobId);

		void SetCallAsViewed(int callId);
	}
}
