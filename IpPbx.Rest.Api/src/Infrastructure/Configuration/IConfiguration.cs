/*
 * Typed access to the API's settings: IpPbx address, forbidden roles, Swagger, power cloud API,
 * redirect provisioning and e-mail service endpoint.
 */
namespace IpPbx.Rest.Api.Infrastructure.Configuration
{
	using System.Net;

	using IpPbx.Rest.CommonServices;

	public interface IConfiguration
	{
		IPAddress GetIpPbxAddress();

		string[] GetForbiddenRoles();

		// should be false on production system
		bool IsSwaggerEnabled();

		bool GetPowerCloudApiEnabled();

		CommonServiceConfig GetPowerCloudApiConfig();

		bool? IsRpsEnabled();

		IPAddress GetEMailSrvAddress();

		ushort GetEMailSrvPort();
	}
}
