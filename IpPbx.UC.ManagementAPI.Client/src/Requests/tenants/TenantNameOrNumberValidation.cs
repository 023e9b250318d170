/*
 * Calls the management API to validate a name or number for one user within a tenant, and returns
 * a NumberNameInfo. The nested parameters class splits its values by destination: tenantId and
 * userId go into route segments, and checkType and nameOrNumber go into the query. The call method
 * passes that object and a route template to the generic client it gets from the injected factory,
 * and that client sends the request.
 */
using System;
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {

public class TenantNameOrNumberValidation {
	private readonly IClientFactory clientFactory;
	public TenantNameOrNumberValidation(IClientFactory clientFactory) {
		this.clientFactory = clientFactory;
	}

	/// <summary>
	/// The header and body lists are empty, so this type adds only the two route segments and the
	/// two query entries.
	/// </summary>
	public class TenantNameOrNumberValidation_Get_Parameters : RequestParametersBase {
		public string Authorization { get; set; }
		public int tenantId { get; set; }
		public int userId { get; set; }
		public string checkType { get; set; }
		public string nameOrNumber { get; set; }

		protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInPathParameters() {
			return new [] {
				new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
				new KeyValuePair<string, string>("userId", Serialize(userId))
			};
		}

		protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
			return new [] {
				new KeyValuePair<string, string>("checkType", Serialize(checkType)),
				new KeyValuePair<string, string>("nameOrNumber", Serialize(nameOrNumber))
			};
		}

		protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}
	}

	public async System.Threading.Tasks.Task<RequestResponse<Models.TenantDomain.NumberNameInfo>> TenantNameOrNumberValidation_GetAsync(TenantNameOrNumberValidation_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		// The placeholders {tenantId} and {userId} have the same names as the keys from
		// BuildInPathParameters, so renaming either side breaks the match.
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/validate/{userId}";
		return await clientFactory.Get<TenantNameOrNumberValidation_Get_Parameters, Models.TenantDomain.NumberNameInfo>().GetAsync(resourcePath, callParams, exceptionHandler);
	}
}

}
