/*
 * Shared constants; PageSize sets 50 items per page.
 */
namespace IpPbx.Rest.Api.Infrastructure
{
	public static class Constants
	{
		public const int PageSize = 50;
	}
}
