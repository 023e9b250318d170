namespace IpPbx.Client.ViewModel.Interfaces
{
	using IpPbx.Web.Model;

	public interface ICallMgr
	{
		/// <summary>
		/// Returns the local path of the fax document of the given fax job.
		/// </summary>
		string GetFaxPath(int jobId);

		/// <summary>
		/// Looks a number up in the directory; null when nobody has it.
		/// </summary>
		Employee ResolveNumber(string number);
	}
}
