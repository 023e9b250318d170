/*
 * Reads and replaces one tenant's password policy over the management REST API. Each public method
 * takes a URL template with a {tenantId} placeholder, asks the shared client factory for a client
 * typed by its nested parameter class and response type, and awaits that client's GET or PUT. The
 * nested parameter classes decide which values go into headers, path, query and body. The PUT
 * parameters can also build a multipart body that holds the policy as JSON.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net;
using System.Text;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants{
	public class PasswordPolicy
	{
		private readonly IClientFactory clientFactory;
		
		public PasswordPolicy(IClientFactory clientFactory)
		{
			this.clientFactory = clientFactory;
		}
		
		/// <summary>
		/// The awaited response is typed as the tenant-domain PasswordPolicy model. The optional
		/// exceptionHandler is handed to GetAsync unchanged.
		/// </summary>
		public async Task<RequestResponse<Models.TenantDomain.PasswordPolicy>> PasswordPolicy_GetAsync(PasswordPolicy_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/{tenantId}/passwordpolicy";
			
			return await clientFactory.Get<PasswordPolicy_Get_Parameters, Models.TenantDomain.PasswordPolicy>().GetAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PasswordPolicy_Get_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int tenantId {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			/// <summary>
			/// The key is spelled exactly like the {tenantId} placeholder in the action URL, so
			/// renaming one without the other breaks the pairing. For tenantId 7 this gives
			/// ("tenantId", Serialize(7)).
			/// </summary>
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
				return new KeyValuePair<string, string>[0];
			}
		}
		
		/// <summary>
		/// Uses the same URL as the GET, with the new policy carried in the body. The response is
		/// typed as plain object.
		/// </summary>
		public async Task<RequestResponse<object>> PasswordPolicy_PutAsync(PasswordPolicy_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/{tenantId}/passwordpolicy";
			
			return await clientFactory.Get<PasswordPolicy_Put_Parameters, object>().PutAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PasswordPolicy_Put_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int tenantId {get; set;}
			
			public Models.TenantDomain.PasswordPolicy policy {get; set;}
			
			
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
					new KeyValuePair<string, string>("policy", JsonSerialize(policy))
				};
			}
			
			/// <summary>
			/// The policy JSON becomes one UTF-8 application/json part, added without a name.
			/// Header pairs are copied onto the form's own headers, and the empty array above adds
			/// none.
			/// </summary>
			public override HttpContent GetMultipartContent()
			{
				var multipartFormData = new MultipartFormDataContent();
				var policy_multipartJson = new StringContent(JsonSerialize(policy), Encoding.UTF8, "application/json");
				multipartFormData.Add(policy_multipartJson);
				
				
				foreach(var header in BuildInHeaderParameters())
				{
					multipartFormData.Headers.Add(header.Key, header.Value);
				}
				
				return multipartFormData;
			}
		}
	}
}
