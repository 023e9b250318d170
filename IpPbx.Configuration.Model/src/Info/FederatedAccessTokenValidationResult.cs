/*
 * Bundles a token-validation outcome with user info and a list of role names.
 */
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
	public class FederatedAccessTokenValidationResult
	{
		public UserInfo UserInfo { get; set; }

		public TokenValidationResultType TokenValidationResult { get; set; }

		public List<string> Roles { get; set; }
	}
}
