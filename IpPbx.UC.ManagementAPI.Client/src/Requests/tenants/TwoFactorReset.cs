/*
 * Sends a POST that resets two-factor setup for one user of a tenant, identified only by the
 * tenantId and userId route segments. The nested parameters class yields no header, query or body
 * entries, so the request carries no payload from it. The generic client is asked for an object
 * result, which leaves the response without a dedicated model.
 */
using System;
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {

public class TwoFactorReset {
	private readonly IClientFactory clientFactory;
	public TwoFactorReset(IClientFactory clientFactory) {
		this.clientFactory = clientFactory;
	}

	public class TwoFactorReset_Post_Parameters : RequestParametersBase {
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

	/// <summary>
	/// The result type is object, so callers get whatever the client produces for the response,
	/// with no typed shape to rely on.
	/// </summary>
	public async System.Threading.Tasks.Task<RequestResponse<object>> TwoFactorReset_PostAsync(TwoFactorReset_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		const string resourcePath = "/ippbx/api/v1.0/tenants/{tenantId}/twofactorreset/{userId}";
		return await clientFactory.Get<TwoFactorReset_Post_Parameters, object>().PostAsync(resourcePath, callParams, exceptionHandler);
	}
}

}
