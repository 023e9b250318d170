/*
 * Manages which users belong to a tenant group through three HTTP calls, each pairing a method
 * with a nested parameter class. GET and PUT share the group-users template with {tenantId} and
 * {groupId}, and DELETE extends it with {userId} to address one member. GET adds name, page and
 * pageSize as query pairs and is typed to a group-membership list model. PUT sends an int array as
 * its JSON body, with a one-part multipart alternative. Each call asks the shared factory for a
 * client typed by its parameter class and response type.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
	using IpPbx.UC.ManagementAPI.Client.RequestsBase;
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Text;
	using System.Threading.Tasks;

	public class UsersToGroups {

		private readonly IClientFactory clientFactory;

		public UsersToGroups(IClientFactory clientFactory) {
			this.clientFactory = clientFactory;
		}

		public async Task<RequestResponse<Models.DomainList_TenantDomain_GroupMembershipInfo>> UsersToGroups_GetAsync(UsersToGroups_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/users";
			return await clientFactory.Get<UsersToGroups_Get_Parameters, Models.DomainList_TenantDomain_GroupMembershipInfo>().GetAsync(path, callParams, exceptionHandler);
		}

		public class UsersToGroups_Get_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public int groupId { get; set; }
			public String name { get; set; }
			/// <summary>
			/// page and pageSize are nullable so a caller can leave them unset; they are still
			/// passed to Serialize and listed as query pairs either way.
			/// </summary>
			public Nullable<int> page { get; set; }
			public Nullable<int> pageSize { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			protected override KeyValuePair<string, string>[] BuildInPathParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("tenantId", this.Serialize(tenantId)),
					new KeyValuePair<string, string>("groupId", this.Serialize(groupId))
				};
			}

			/// <summary>
			/// All three query pairs are built on every call, in the order name, page, pageSize;
			/// for name "sales", page 2 and pageSize 25 the pairs are ("name", Serialize("sales")),
			/// ("page", Serialize(2)) and ("pageSize", Serialize(25)).
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("name", this.Serialize(name)),
					new KeyValuePair<string, string>("page", this.Serialize(page)),
					new KeyValuePair<string, string>("pageSize", this.Serialize(pageSize))
				};
			}

			protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}
		}

		/// <summary>
		/// Uses the same template as the GET; the verb and the userIds body are what distinguish
		/// this call.
		/// </summary>
		public async Task<RequestResponse<object>> UsersToGroups_PutAsync(UsersToGroups_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/users";
			return await clientFactory.Get<UsersToGroups_Put_Parameters, object>().PutAsync(path, callParams, exceptionHandler);
		}

		public class UsersToGroups_Put_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public int groupId { get; set; }
			/// <summary>
			/// The whole set of user ids goes in one request: an array such as {3, 8, 11} is
			/// serialized as a single JSON value under the body key "userIds", not as three
			/// separate pairs.
			/// </summary>
			public int[] userIds { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			protected override KeyValuePair<string, string>[] BuildInPathParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("tenantId", this.Serialize(tenantId)),
					new KeyValuePair<string, string>("groupId", this.Serialize(groupId))
				};
			}

			protected override KeyValuePair<string, string>[] BuildInQueryParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			/// <summary>
			/// Only one body entry exists, so the array is the entire payload of this request.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInBodyParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("userIds", this.JsonSerialize(userIds))
				};
			}

			/// <summary>
			/// One UTF-8 application/json part carries the serialized userIds array; the header
			/// loop adds nothing because the header list is empty.
			/// </summary>
			public override HttpContent GetMultipartContent() {
				MultipartFormDataContent multiPartContent = new MultipartFormDataContent();
				StringContent stringContent = new StringContent(this.JsonSerialize(userIds), System.Text.Encoding.UTF8, "application/json");
				multiPartContent.Add(stringContent);
				foreach (var header in this.BuildInHeaderParameters()) {
					multiPartContent.Headers.Add(header.Key, header.Value);
				}
				return multiPartContent;
			}
		}

		/// <summary>
		/// Targets a single member: the extra {userId} segment sets this template apart from the
		/// GET and PUT ones, and the parameter class lists no body pairs.
		/// </summary>
		public async Task<RequestResponse<object>> UsersToGroups_DeleteAsync(UsersToGroups_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
			string path = "/ippbx/api/v1.0/tenants/{tenantId}/groups/{groupId}/users/{userId}";
			return await clientFactory.Get<UsersToGroups_Delete_Parameters, object>().DeleteAsync(path, callParams, exceptionHandler);
		}

		public class UsersToGroups_Delete_Parameters : RequestParametersBase {
			public String Authorization { get; set; }
			public int tenantId { get; set; }
			public int groupId { get; set; }
			public int userId { get; set; }

			protected override KeyValuePair<string, string>[] BuildInHeaderParameters() {
				return new KeyValuePair<string, string>[] {
				};
			}

			/// <summary>
			/// Three path pairs come in template order, tenant, group and then user, and each key
			/// is spelled like its brace in the template.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInPathParameters() {
				return new KeyValuePair<string, string>[] {
					new KeyValuePair<string, string>("tenantId", this.Serialize(tenantId)),
					new KeyValuePair<string, string>("groupId", this.Serialize(groupId)),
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
