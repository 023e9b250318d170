/*
 * Fetches admin home data as a UserAdminHomeInfo with a single GET on a fixed route. The
 * parameters class yields empty header, path, query and body lists. As a result, each call goes to
 * the same URL, and those lists add nothing to the request.
 */
using System;
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {

public class UserAdminHome {
	private readonly IClientFactory clientFactory;
	public UserAdminHome(IClientFactory clientFactory) {
		this.clientFactory = clientFactory;
	}

	public class UserAdminHome_Get_Parameters : RequestParametersBase {
		public string Authorization { get; set; }

		protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
			return new KeyValuePair<string, string>[] {
			};
		}

		protected override KeyValuePair<string, string>[] BuildInPathParameters() {
			return new KeyValuePair<string, string>[] {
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

	public async System.Threading.Tasks.Task<RequestResponse<UserAdminHomeInfo>> UserAdminHome_GetAsync(UserAdminHome_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
		// The route has no placeholders and sits under tenants without a tenant id, so no
		// parameter here chooses which tenant the result covers.
		const string resourcePath = "/ippbx/api/v1.0/tenants/adminHome";
		return await clientFactory.Get<UserAdminHome_Get_Parameters, UserAdminHomeInfo>().GetAsync(resourcePath, callParams, exceptionHandler);
	}
}

}
