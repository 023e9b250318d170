/*
 * Fetches the add-on features a user in a tenant currently has, as an array of AddOnFeatureInfo.
 * The nested parameters class supplies only tenantId and userId, both as route entries. The method
 * passes that object with the fixed route to the generic client from the injected factory.
 */
using System;
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {

public class UserAddOnFeatureCurrent {
	private readonly IClientFactory clientFactory;
	public UserAddOnFeatureCurrent(IClientFactory clientFactory) {
		this.clientFactory = clientFactory;
	}

	public class UserAddOnFeatureCurrent_Get_Parameters : RequestParametersBase {
		public string Authorization { get; set; }
		public int tenantId { get; set; }
		public int userId { get; set; }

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
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}
	}

	public async System.Threading.Tasks.Task<RequestResponse<AddOnFeatureInfo[]>> UserAddOnFeatureCurrent_GetAsync(UserAddOnFeatureCurrent_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		// The last segment, current, is literal text rather than a placeholder, so it is matched
		// against no parameter key. It is also the only part that sets this route apart from the
		// possibles route, which has the same prefix.
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/addonfeatures/current";
		return await clientFactory.Get<UserAddOnFeatureCurrent_Get_Parameters, AddOnFeatureInfo[]>().GetAsync(resourcePath, callParams, exceptionHandler);
	}
}

}
