/*
 * Selects whether a redirect attribute works in tenant or user context.
 */
namespace IpPbx.Rest.Api.Infrastructure.Redirect
{
	public enum RedirectContext
	{
		Tenant,

		User
	}
}
