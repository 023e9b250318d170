/*
 * Covers create, read, update and delete of users within a tenant, each as its own async method
 * paired with a nested parameter class. Every method asks the shared factory for a client typed by
 * its parameter class and response type, then calls the matching verb method with a path template.
 * POST targets the users collection and is typed to an int response. GET by id, PUT and DELETE
 * share one template with {tenantId} and {userId}, differing only in the verb and in what the
 * parameter class supplies. The two body-carrying classes also offer a single-part JSON multipart
 * body.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Text;
	using System.Threading.Tasks;

	public class Users {

		/// <summary>
		/// One factory instance serves all four calls; nothing else is kept between calls, so the
		/// class holds no per-request state.
		/// </summary>
		private readonly IClientFactory clientFactory;

		public Users(IClientFactory clientFactory) {
			this.clientFactory = clientFactory;
		}

		/// <summary>
		/// The int type argument given to the factory sets the response type, so this call yields
		/// RequestResponse&lt;int&gt; rather than a model.
		/// </summary>
		public async Task<RequestResponse<int>> Users_PostAsync(Users_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/users";
			return await clientFactory.Get<Users_Post_Parameters, int>().PostAsync(path, callParams, exceptionHandler);
		}

		public class Users_Post_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public Models.TenantDomain.NewUserParameters shortUser { get; set; }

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
			/// shortUser is the only body entry, keyed "shortUser" and holding its JSON text.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("shortUser", this.JsonSerialize(shortUser))
				};
			}

			/// <summary>
			/// Builds the alternative body: a multipart container with one UTF-8 application/json
			/// part holding shortUser's JSON; the header loop adds nothing since the header list is
			/// empty.
			/// </summary>
			public override HttpContent GetMultipartContent() {
				MultipartFormDataContent multiPartContent = new MultipartFormDataContent();
				StringContent stringContent = new StringContent(this.JsonSerialize(shortUser), System.Text.Encoding.UTF8, "application/json");
				multiPartContent.Add(stringContent);
				foreach (var header in this.BuildInHeaderParameters()) {
					multiPartContent.Headers.Add(header.Key, header.Value);
				}
				return multiPartContent;
			}
		}

		/// <summary>
		/// Uses the same template as Users_PutAsync and Users_DeleteAsync; only the GET verb and
		/// the User response type set this call apart.
		/// </summary>
		public async Task<RequestResponse<Models.UserDomain.User>> Users_GetByIdAsync(Users_GetById_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}";
			return await clientFactory.Get<Users_GetById_Parameters, Models.UserDomain.User>().GetAsync(path, callParams, exceptionHandler);
		}

		public class Users_GetById_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public int userId { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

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

		/// <summary>
		/// The user to store goes in the body, while tenantId and userId pick the target through
		/// the path; the two ids are set separately from anything inside user.
		/// </summary>
		public async Task<RequestResponse<object>> Users_PutAsync(Users_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}";
			return await clientFactory.Get<Users_Put_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
		}

		public class Users_Put_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public int userId { get; set; }
			public Models.UserDomain.User user { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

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
					new KeyValuePair<string, string>("user", this.JsonSerialize(user))
				};
			}

			/// <summary>
			/// Same shape as the POST's multipart body, but the one JSON part holds user.
			/// </summary>
			public override HttpContent GetMultipartContent() {
				MultipartFormDataContent multiPartContent = new MultipartFormDataContent();
				StringContent stringContent = new StringContent(this.JsonSerialize(user), System.Text.Encoding.UTF8, "application/json");
				multiPartContent.Add(stringContent);
				foreach (var header in this.BuildInHeaderParameters()) {
					multiPartContent.Headers.Add(header.Key, header.Value);
				}
				return multiPartContent;
			}
		}

		/// <summary>
		/// Its parameter class lists no body or query pairs; both ids travel only as path pairs,
		/// and the response is typed as object.
		/// </summary>
		public async Task<RequestResponse<object>> Users_DeleteAsync(Users_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/users/{userId}";
			return await clientFactory.Get<Users_Delete_Parameters, object>().DeleteAsync(path, callParams, exceptionHandler);
		}

		public class Users_Delete_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public int userId { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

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
