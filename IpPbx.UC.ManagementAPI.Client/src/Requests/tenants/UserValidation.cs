/*
 * Sends one HTTP POST that submits a value-validation request for a tenant.
 * UserValidation_PostAsync passes the path template and a UserValidation_Post_Parameters object to
 * the client the factory returns for that parameter type with an object response. The parameters
 * fill the single {tenantId} brace and put validationRequest in as a JSON body entry. They can
 * also wrap that same JSON as a one-part multipart body, and they produce no header or query
 * pairs.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Text;
	using System.Threading.Tasks;

	public class UserValidation {

		private readonly IClientFactory clientFactory;

		public UserValidation(IClientFactory clientFactory) {
			this.clientFactory = clientFactory;
		}

		public async Task<RequestResponse<object>> UserValidation_PostAsync(UserValidation_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/uservalidate";
			return await clientFactory.Get<UserValidation_Post_Parameters, object>().PostAsync(path, callParams, exceptionHandler);
		}

		public class UserValidation_Post_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public Models.TenantDomain.UserValueValidation validationRequest { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			/// <summary>
			/// Only tenantId is a path value, and its key "tenantId" is spelled like the one brace
			/// in the template, so the key and the brace are to be kept identical.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInPathParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("tenantId", this.Serialize(tenantId))
				};
			}

			protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("validationRequest", this.JsonSerialize(validationRequest))
				};
			}

			/// <summary>
			/// The single part carries the JSON text of validationRequest in UTF-8 with content
			/// type application/json; the header loop runs zero times because
			/// BuildInHeaderParameters returns an empty array.
			/// </summary>
			public override HttpContent GetMultipartContent() {
				MultipartFormDataContent multiPartContent = new MultipartFormDataContent();
				StringContent stringContent = new StringContent(this.JsonSerialize(validationRequest), System.Text.Encoding.UTF8, "application/json");
				multiPartContent.Add(stringContent);
				foreach (var header in this.BuildInHeaderParameters()) {
					multiPartContent.Headers.Add(header.Key, header.Value);
				}
				return multiPartContent;
			}
		}
	}
}
