/*
 * Whether the API runs as a web service (0) or Windows service (1).
 */
namespace IpPbx.Rest.Api
{
	public enum StartupType : short
	{
		WebService = 0,

		WindowsService = 1,
	}
}
