/*
 * Starts a phone book import for one tenant with a single POST to the import URL, sending import
 * options and getting back a PhoneBookImportReport. The method gets a client from the shared
 * factory, typed by the nested parameter class and the report type. That parameter class puts
 * tenantId in the path and the options in the body, either as a keyed JSON string or as a
 * multipart form part.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net;
using System.Text;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants{
	public class PhoneBookImport
	{
		private readonly IClientFactory clientFactory;
		
		public PhoneBookImport(IClientFactory clientFactory)
		{
			this.clientFactory = clientFactory;
		}
		
		public async Task<RequestResponse<Models.TenantDomain.PhoneBookImportReport>> PhoneBookImport_PostAsync(PhoneBookImport_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/{tenantId}/phonebook/import";
			
			return await clientFactory.Get<PhoneBookImport_Post_Parameters, Models.TenantDomain.PhoneBookImportReport>().PostAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneBookImport_Post_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int tenantId {get; set;}
			
			public Models.TenantDomain.PhoneBookImportOptions options {get; set;}
			
			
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
			
			/// <summary>
			/// The options object goes out as one JSON string under the key "options", and nothing
			/// else is in the body.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInBodyParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("options", JsonSerialize(options))
				};
			}
			
			/// <summary>
			/// The same options JSON is wrapped in one UTF-8 application/json part, added without a
			/// name. The header loop copies no pairs, because BuildInHeaderParameters returns an
			/// empty array.
			/// </summary>
			public override HttpContent GetMultipartContent()
			{
				var multipartFormData = new MultipartFormDataContent();
				var options_multipartJson = new StringContent(JsonSerialize(options), Encoding.UTF8, "application/json");
				multipartFormData.Add(options_multipartJson);
				
				
				foreach(var header in BuildInHeaderParameters())
				{
					multipartFormData.Headers.Add(header.Key, header.Value);
				}
				
				return multipartFormData;
			}
		}
	}
}
