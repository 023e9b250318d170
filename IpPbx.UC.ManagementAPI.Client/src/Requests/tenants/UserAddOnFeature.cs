/*
 * Adds or removes one add-on feature for a user of a tenant, using a POST and a DELETE on the same
 * route. Each operation has its own nested parameters class with identical fields and the same
 * three path entries, and neither defines query or body entries. Both methods ask the injected
 * factory for a generic client that returns bool, and they differ only in the verb they call.
 */
using System;
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {

public class UserAddOnFeature {
	private readonly IClientFactory clientFactory;
	public UserAddOnFeature(IClientFactory clientFactory) {
		this.clientFactory = clientFactory;
	}

	public class UserAddOnFeature_Post_Parameters : RequestParametersBase {
		public string Authorization { get; set; }
		public int tenantId { get; set; }
		public int userId { get; set; }
		/// <summary>
		/// featureId is a string, unlike the integer tenant and user ids, and it fills the third
		/// route segment.
		/// </summary>
		public string featureId { get; set; }

		protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInPathParameters() {
			return new [] {
				new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
				new KeyValuePair<string, string>("userId", Serialize(userId)),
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
	/// The POST sends no body from these parameters, so the route alone identifies the feature
	/// being added.
	/// </summary>
	public async System.Threading.Tasks.Task<RequestResponse<bool>> UserAddOnFeature_PostAsync(UserAddOnFeature_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/addonfeatures/{featureId}";
		return await clientFactory.Get<UserAddOnFeature_Post_Parameters, bool>().PostAsync(resourcePath, callParams, exceptionHandler);
	}

	/// <summary>
	/// Matches the POST parameters field for field, but it is a separate type, and the factory's
	/// Get is called with this type for the delete.
	/// </summary>
	public class UserAddOnFeature_Delete_Parameters : RequestParametersBase {
		public string Authorization { get; set; }
		public int tenantId { get; set; }
		public int userId { get; set; }
		public string featureId { get; set; }

		protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInPathParameters() {
			return new [] {
				new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
				new KeyValuePair<string, string>("userId", Serialize(userId)),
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

	public async System.Threading.Tasks.Task<RequestResponse<bool>> UserAddOnFeature_DeleteAsync(UserAddOnFeature_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		// The route template is the same as the POST's, so only the DeleteAsync verb makes this a
		// removal.
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}/addonfeatures/{featureId}";
		return await clientFactory.Get<UserAddOnFeature_Delete_Parameters, bool>().DeleteAsync(resourcePath, callParams, exceptionHandler);
	}
}

}
