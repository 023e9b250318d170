/*
 * Reads and replaces the set of users that hold one add-on feature in a tenant. The GET returns
 * the user ids as int[], and the PUT sends a new int[] of ids and also receives an int[] back.
 * Both calls use the same route, keyed by tenantId and featureId. The PUT parameters also supply a
 * body entry and their own multipart content builder.
 */
using System;
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {

public class UserAddOnFeatureUsers {
	private readonly IClientFactory clientFactory;
	public UserAddOnFeatureUsers(IClientFactory clientFactory) {
		this.clientFactory = clientFactory;
	}

	public class UserAddOnFeatureUsers_Get_Parameters : RequestParametersBase {
		public string Authorization { get; set; }
		public int tenantId { get; set; }
		public string featureId { get; set; }

		protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInPathParameters() {
			return new [] {
				new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
				new KeyValuePair<string, string>("featureId", Serialize(featureId))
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

	/// <summary>
	/// This route is organised by feature (tenant, add-on feature, users), which is the reverse of
	/// the per-user add-on routes that take a userId segment.
	/// </summary>
	public async System.Threading.Tasks.Task<RequestResponse<int[]>> UserAddOnFeatureUsers_GetAsync(UserAddOnFeatureUsers_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/addonfeatures/{featureId}/users";
		return await clientFactory.Get<UserAddOnFeatureUsers_Get_Parameters, int[]>().GetAsync(resourcePath, callParams, exceptionHandler);
	}

	public class UserAddOnFeatureUsers_Put_Parameters : RequestParametersBase {
		public string Authorization { get; set; }
		public int tenantId { get; set; }
		public string featureId { get; set; }
		/// <summary>
		/// userIds is the only value that goes into the body; it is neither a route entry nor a
		/// query entry.
		/// </summary>
		public int[] userIds { get; set; }

		protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInPathParameters() {
			return new [] {
				new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
				new KeyValuePair<string, string>("featureId", Serialize(featureId))
			};
		}

		protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		/// <summary>
		/// The whole array goes through JsonSerialize into one string value under the key userIds,
		/// rather than one entry for each id.
		/// </summary>
		protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
			return new [] {
				new KeyValuePair<string, string>("userIds", JsonSerialize(userIds))
			};
		}

		/// <summary>
		/// Builds multipart form content with a single unnamed part: the serialized userIds encoded
		/// as UTF-8 with media type application/json.
		/// </summary>
		public override System.Net.Http.HttpContent GetMultipartContent() {
			var content = new System.Net.Http.MultipartFormDataContent();
			// Uses the same JsonSerialize call as BuildInBodyParameters, so both representations
			// carry the same text for the ids.
			var bodyParameter1 = new System.Net.Http.StringContent(JsonSerialize(userIds), System.Text.Encoding.UTF8, "application/json");
			content.Add(bodyParameter1);
			// Header parameters are copied onto the multipart content's own headers. The list is
			// empty here, so the loop adds nothing, but any header entry added later would land on
			// the content rather than on the request.
			foreach(var param in BuildInHeaderParameters()) {
				content.Headers.Add(param.Key, param.Value);
			}
			return content;
		}
	}

	/// <summary>
	/// The server reply is read as int[], the same shape as the GET result.
	/// </summary>
	public async System.Threading.Tasks.Task<RequestResponse<int[]>> UserAddOnFeatureUsers_PutAsync(UserAddOnFeatureUsers_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/addonfeatures/{featureId}/users";
		return await clientFactory.Get<UserAddOnFeatureUsers_Put_Parameters, int[]>().PutAsync(resourcePath, callParams, exceptionHandler);
	}
}

}
