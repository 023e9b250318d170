/*
 * Reads web information for one user of a tenant by an HTTP GET. UserWebInfo_GetAsync passes the
 * path template and a UserWebInfo_Get_Parameters object to the client the factory builds for that
 * parameter type and the UserWebInfo entity model, which types the response. The parameters
 * contribute only two path pairs, for {tenantId} and {userId}. The header, query and body lists
 * are empty.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Threading.Tasks;

	public class UserWebInfo {

		private readonly IClientFactory clientFactory;

		public UserWebInfo(IClientFactory clientFactory) {
			this.clientFactory = clientFactory;
		}

		public async Task<RequestResponse<Models.IpPbx.Configuration.Model.Entities.UserWebInfo>> UserWebInfo_GetAsync(UserWebInfo_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/users/webinfo/{userId}";
			return await clientFactory.Get<UserWebInfo_Get_Parameters, Models.IpPbx.Configuration.Model.Entities.UserWebInfo>().GetAsync(path, callParams, exceptionHandler);
		}

		public class UserWebInfo_Get_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public int userId { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			/// <summary>
			/// Pair order follows the template, tenant first and then user; for tenantId 2 and
			/// userId 30 the pairs are ("tenantId", Serialize(2)) and ("userId", Serialize(30)).
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInPathParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("tenantId", this.Serialize(tenantId)),
					new KeyValuePair<string, string>("userId", this.Serialize(userId))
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
	}
}
