/*
 * Reads, replaces, adds and deletes single entries in one tenant's phone book, all against the
 * same URL template with a {tenantId} placeholder. Each method asks the shared client factory for
 * a client typed by its nested parameter class and response type, then awaits the matching verb.
 * GET and PUT pick the entry by a query value, not a path segment. POST sends the new entry in the
 * body and gets an int back, and DELETE names its entry through a differently named query key.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net;
using System.Text;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants{
	public class PhoneBook
	{
		private readonly IClientFactory clientFactory;
		
		public PhoneBook(IClientFactory clientFactory)
		{
			this.clientFactory = clientFactory;
		}
		
		/// <summary>
		/// Returns a single PhoneBookItemInfo. The entry is chosen by the id query pair of the
		/// parameters, since the URL has only the tenant placeholder.
		/// </summary>
		public async Task<RequestResponse<Models.TenantDomain.PhoneBookItemInfo>> PhoneBook_GetAsync(PhoneBook_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/{tenantId}/phonebook";
			
			return await clientFactory.Get<PhoneBook_Get_Parameters, Models.TenantDomain.PhoneBookItemInfo>().GetAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneBook_Get_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int tenantId {get; set;}
			
			public int id {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInPathParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
				};
			}
			
			/// <summary>
			/// For tenantId 3 and id 42, the path pair is ("tenantId", Serialize(3)) and the query
			/// pair is ("id", Serialize(42)). Because id is a plain int, an id left unset stays 0
			/// and that value is still serialized.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInQueryParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("id", Serialize(id))
				};
			}
			
			protected override KeyValuePair<string, string>[] BuildInBodyParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
		}
		
		/// <summary>
		/// Replaces the entry picked by the id query value with the item from the body. The
		/// response is typed as plain object.
		/// </summary>
		public async Task<RequestResponse<object>> PhoneBook_PutAsync(PhoneBook_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/{tenantId}/phonebook";
			
			return await clientFactory.Get<PhoneBook_Put_Parameters, object>().PutAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneBook_Put_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int tenantId {get; set;}
			
			public int id {get; set;}
			
			public Models.TenantDomain.PhoneBookItemInfo item {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInPathParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
				};
			}
			
			protected override KeyValuePair<string, string>[] BuildInQueryParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("id", Serialize(id))
				};
			}
			
			/// <summary>
			/// The replacement entry travels as one JSON string under the key "item". The id that
			/// picks the target stays in the query.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInBodyParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("item", JsonSerialize(item))
				};
			}
			
			/// <summary>
			/// The item JSON becomes one UTF-8 application/json part, added without a name. Header
			/// pairs are copied onto the form headers, and the empty array returned above adds
			/// none.
			/// </summary>
			public override HttpContent GetMultipartContent()
			{
				var multipartFormData = new MultipartFormDataContent();
				var item_multipartJson = new StringContent(JsonSerialize(item), Encoding.UTF8, "application/json");
				multipartFormData.Add(item_multipartJson);
				
				
				foreach(var header in BuildInHeaderParameters())
				{
					multipartFormData.Headers.Add(header.Key, header.Value);
				}
				
				return multipartFormData;
			}
		}
		
		/// <summary>
		/// Adds a new entry and returns the int carried in the response. Unlike GET and PUT, no id
		/// is sent.
		/// </summary>
		public async Task<RequestResponse<int>> PhoneBook_PostAsync(PhoneBook_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/{tenantId}/phonebook";
			
			return await clientFactory.Get<PhoneBook_Post_Parameters, int>().PostAsync(actionUrl, callParams, exceptionHandler);
		}
		

		/// <summary>
		/// Carries only the tenant for the path and the new entry for the body. It builds no query
		/// pairs.
		/// </summary>
		public class PhoneBook_Post_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int tenantId {get; set;}
			
			public Models.TenantDomain.PhoneBookItemInfo phoneBookItem {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInPathParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
				};
			}
			
			protected override KeyValuePair<string, string>[] BuildInQueryParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInBodyParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("phoneBookItem", JsonSerialize(phoneBookItem))
				};
			}
			
			/// <summary>
			/// The new entry's JSON becomes one UTF-8 application/json part, added without a name.
			/// The header loop copies nothing while BuildInHeaderParameters returns an empty array.
			/// </summary>
			public override HttpContent GetMultipartContent()
			{
				var multipartFormData = new MultipartFormDataContent();
				var phoneBookItem_multipartJson = new StringContent(JsonSerialize(phoneBookItem), Encoding.UTF8, "application/json");
				multipartFormData.Add(phoneBookItem_multipartJson);
				
				
				foreach(var header in BuildInHeaderParameters())
				{
					multipartFormData.Headers.Add(header.Key, header.Value);
				}
				
				return multipartFormData;
			}
		}
		
		/// <summary>
		/// Removes one entry. The response is typed as plain object.
		/// </summary>
		public async Task<RequestResponse<object>> PhoneBook_DeleteAsync(PhoneBook_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/{tenantId}/phonebook";
			
			return await clientFactory.Get<PhoneBook_Delete_Parameters, object>().DeleteAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneBook_Delete_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int tenantId {get; set;}
			
			public int phonebookEntryId {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInPathParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
				};
			}
			
			/// <summary>
			/// The entry goes under the query key "phonebookEntryId", not "id" as in GET and PUT.
			/// The key name therefore differs between verbs on the same URL. For entry 42 the pair
			/// is ("phonebookEntryId", Serialize(42)).
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInQueryParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("phonebookEntryId", Serialize(phonebookEntryId))
				};
			}
			
			protected override KeyValuePair<string, string>[] BuildInBodyParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
		}
	}
}
