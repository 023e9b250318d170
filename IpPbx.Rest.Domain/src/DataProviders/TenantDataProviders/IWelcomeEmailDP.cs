/*
 * Sends a welcome email to the user with the given ID.
 */
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
	public interface IWelcomeEmailDP
	{
		void SendWelcomeEmail(int userId);
	}
}
