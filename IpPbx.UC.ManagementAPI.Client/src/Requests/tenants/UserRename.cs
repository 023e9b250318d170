/*
 * Wraps one HTTP PUT that renames a user inside a tenant. A caller fills a
 * UserRename_Put_Parameters object, and UserRename_PutAsync hands it, with the path template, to
 * the client the injected factory returns for that parameter type and an object response. The
 * parameter object supplies path pairs for the two braces in the template and one JSON body entry.
 * It also offers a multipart body carrying the same JSON, and its header and query lists are
 * empty.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Text;
	using System.Threading.Tasks;

	public class UserRename {

		private readonly IClientFactory clientFactory;

		public UserRename(IClientFactory clientFactory) {
			this.clientFactory = clientFactory;
		}

		/// <summary>
		/// The braces stay in the template here and this method formats nothing itself; the
		/// matching values exist only as the parameter object's path pairs.
		/// </summary>
		public async Task<RequestResponse<object>> UserRename_PutAsync(UserRename_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/rename/{userId}";
			return await clientFactory.Get<UserRename_Put_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
		}

		public class UserRename_Put_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public int userId { get; set; }
			public Models.TenantDomain.RenameUserParameters renameUserParameters { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			/// <summary>
			/// Keys are spelled exactly like the braces in the template; for tenantId 4 and userId
			/// 19 the array holds ("tenantId", Serialize(4)) then ("userId", Serialize(19)).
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
					new KeyValuePair<string, string>("renameUserParameters", this.JsonSerialize(renameUserParameters))
				};
			}

			/// <summary>
			/// Builds a multipart container with one UTF-8 application/json part holding
			/// renameUserParameters, then copies each header pair onto the container's headers;
			/// with the empty header list that loop adds nothing.
			/// </summary>
			public override HttpContent GetMultipartContent() {
				MultipartFormDataContent multiPartContent = new MultipartFormDataContent();
				StringContent stringContent = new StringContent(this.JsonSerialize(renameUserParameters), System.Text.Encoding.UTF8, "application/json");
				multiPartContent.Add(stringContent);
				foreach (var header in this.BuildInHeaderParameters()) {
					multiPartContent.Headers.Add(header.Key, header.Value);
				}
				return multiPartContent;
			}
		}
	}
}
