/*
 * Carries the fields for creating a user: the inherited new-user parameters, plus
 * UniquePrincipalName and the AllowSipLogin and LoginNotAllowed flags.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Models.Users
{
	public class CreateUserModel : NewUserParameters
	{
		public string UniquePrincipalName { get; set; }
		public bool AllowSipLogin { get; set; }
		public bool LoginNotAllowed { get; set; }
	}
}
