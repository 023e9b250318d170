/*
 * Fetches a tenant's user value lists by an HTTP POST that carries no body pairs.
 * UserValuesLists_PostAsync asks the factory for a client typed to these parameters and to
 * Models.TenantDomain.UserValuesLists, so the response comes back typed as that model. Only
 * tenantId travels, as the path value for the {tenantId} brace. The header, query and body lists
 * are empty, and no multipart override is given.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Threading.Tasks;

	public class UserValuesLists {

		private readonly IClientFactory clientFactory;

		public UserValuesLists(IClientFactory clientFactory) {
			this.clientFactory = clientFactory;
		}

		public async Task<RequestResponse<Models.TenantDomain.UserValuesLists>> UserValuesLists_PostAsync(UserValuesLists_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/userevaluelists";
			return await clientFactory.Get<UserValuesLists_Post_Parameters, Models.TenantDomain.UserValuesLists>().PostAsync(path, callParams, exceptionHandler);
		}

		public class UserValuesLists_Post_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			protected override KeyValuePair<string, string>[] BuildInPathParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("tenantId", this.Serialize(tenantId))
				};
			}

			protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			/// <summary>
			/// Unlike the other POST parameter classes in this folder, nothing here adds a body
			/// entry, so the request carries only the path value.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}
		}
	}
}
