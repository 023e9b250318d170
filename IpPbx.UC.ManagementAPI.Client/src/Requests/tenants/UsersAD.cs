/*
 * Requests a list of strings for a tenant by an HTTP GET, typed as String[] through the factory's
 * client. UsersAD_GetAsync passes the path template and the parameter object to that client. The
 * tenantId property fills the {tenantId} brace, and suggestion travels as the one query pair. The
 * header and body lists are empty.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Threading.Tasks;

	public class UsersAD {

		private readonly IClientFactory clientFactory;

		public UsersAD(IClientFactory clientFactory) {
			this.clientFactory = clientFactory;
		}

		public async Task<RequestResponse<String[]>> UsersAD_GetAsync(UsersAD_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/usersAD";
			return await clientFactory.Get<UsersAD_Get_Parameters, String[]>().GetAsync(path, callParams, exceptionHandler);
		}

		public class UsersAD_Get_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public String suggestion { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			protected override KeyValuePair<string, string>[] BuildInPathParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("tenantId", this.Serialize(tenantId))
				};
			}

			/// <summary>
			/// suggestion is handed to Serialize whatever its value, including null or empty, so
			/// the pair with key "suggestion" is always in the array.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("suggestion", this.Serialize(suggestion))
				};
			}

			protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}
		}
	}
}
