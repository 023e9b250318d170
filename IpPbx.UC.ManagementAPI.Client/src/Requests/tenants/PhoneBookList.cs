/*
 * Fetches one page of a tenant's phone book entries with a GET to the list URL and returns a
 * DomainList of PhoneBookItemInfo. The nested parameter class puts tenantId in the path and the
 * paging values in the query.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants{
	public class PhoneBookList
	{
		private readonly IClientFactory clientFactory;
		
		public PhoneBookList(IClientFactory clientFactory)
		{
			this.clientFactory = clientFactory;
		}
		
		public async Task<RequestResponse<Models.DomainList_TenantDomain_PhoneBookItemInfo>> PhoneBookList_GetAsync(PhoneBookList_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/{tenantId}/phonebook/list";
			
			return await clientFactory.Get<PhoneBookList_Get_Parameters, Models.DomainList_TenantDomain_PhoneBookItemInfo>().GetAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneBookList_Get_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int tenantId {get; set;}
			
			/// <summary>
			/// Nullable, so a caller can leave paging unset; pageSize below works the same way.
			/// </summary>
			public int? page {get; set;}
			
			public int? pageSize {get; set;}
			
			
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
			/// Both paging pairs are emitted on every call, even when their values are null. For
			/// page 2 and pageSize 50 the pairs are ("page", Serialize(2)) and ("pageSize",
			/// Serialize(50)). What a null value turns into is decided by Serialize.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInQueryParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("page", Serialize(page)), 
					new KeyValuePair<string, string>("pageSize", Serialize(pageSize))
				};
			}
			
			protected override KeyValuePair<string, string>[] BuildInBodyParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
		}
	}
}
