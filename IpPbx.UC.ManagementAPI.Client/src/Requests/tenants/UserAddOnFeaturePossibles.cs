/*
 * Fetches the add-on features available to a user in a tenant, as an array of AddOnFeatureInfo. It
 * has the same structure as the current-features request: a parameters class with tenantId and
 * userId as route entries and no header, query or body entries. One GET method hands that object
 * to the factory's generic client.
 */
using System;
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {

public class UserAddOnFeaturePossibles {
	private readonly IClientFactory clientFactory;
	public UserAddOnFeaturePossibles(IClientFactory clientFactory) {
		this.clientFactory = clientFactory;
	}

	public class UserAddOnFeaturePossibles_Get_Parameters : RequestParametersBase {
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

	public async System.Threading.Tasks.Task<RequestResponse<AddOnFeatureInfo[]>> UserAddOnFeaturePossibles_GetAsync(UserAddOnFeaturePossibles_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		// possibles is literal route text, and with the same two placeholders it is the only
		// difference from the current-features route.
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/addonfeatures/possibles";
		return await clientFactory.Get<UserAddOnFeaturePossibles_Get_Parameters, AddOnFeatureInfo[]>().GetAsync(resourcePath, callParams, exceptionHandler);
	}
}

}
