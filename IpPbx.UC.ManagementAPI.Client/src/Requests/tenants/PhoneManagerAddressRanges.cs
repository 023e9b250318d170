/*
 * Reads, replaces, adds and deletes phone manager address ranges through the tenants API. The GET,
 * PUT and POST URLs hold no placeholder, so their parameter classes build no path pairs; only
 * DELETE fills an {addressRangeId} placeholder. Each method gets a client from the shared factory,
 * typed by its nested parameter class and response type, and awaits the matching verb. GET returns
 * an array of PhoneAddressRange, POST returns an int, and PUT and DELETE return plain object.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net;
using System.Text;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants{
	public class PhoneManagerAddressRanges
	{
		private readonly IClientFactory clientFactory;
		
		public PhoneManagerAddressRanges(IClientFactory clientFactory)
		{
			this.clientFactory = clientFactory;
		}
		
		/// <summary>
		/// Returns the ranges as an array. All four Build methods of its parameter class return
		/// empty arrays, so no tenant, id or filter goes into the path, query or body.
		/// </summary>
		public async Task<RequestResponse<Models.TenantDomain.PhoneAddressRange[]>> PhoneManagerAddressRanges_GetAsync(PhoneManagerAddressRanges_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/pmcaddressranges";
			
			return await clientFactory.Get<PhoneManagerAddressRanges_Get_Parameters, Models.TenantDomain.PhoneAddressRange[]>().GetAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneManagerAddressRanges_Get_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInPathParameters()
			{
				return new KeyValuePair<string, string>[0];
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
		/// The URL has no id placeholder and no query pairs are built. The range to replace can
		/// only be identified through the PhoneAddressRange model in the body.
		/// </summary>
		public async Task<RequestResponse<object>> PhoneManagerAddressRanges_PutAsync(PhoneManagerAddressRanges_Put_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/pmcaddressranges";
			
			return await clientFactory.Get<PhoneManagerAddressRanges_Put_Parameters, object>().PutAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneManagerAddressRanges_Put_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public Models.TenantDomain.PhoneAddressRange phoneAddressRange {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInPathParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInQueryParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			/// <summary>
			/// The range travels as one JSON string under the key "phoneAddressRange". The PUT and
			/// POST parameter classes build identical bodies and differ only in verb and response
			/// type.
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInBodyParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("phoneAddressRange", JsonSerialize(phoneAddressRange))
				};
			}
			
			/// <summary>
			/// The range JSON becomes one UTF-8 application/json part, added without a name. The
			/// loop copies header pairs onto the form, and the empty array above adds none.
			/// </summary>
			public override HttpContent GetMultipartContent()
			{
				var multipartFormData = new MultipartFormDataContent();
				var phoneAddressRange_multipartJson = new StringContent(JsonSerialize(phoneAddressRange), Encoding.UTF8, "application/json");
				multipartFormData.Add(phoneAddressRange_multipartJson);
				
				
				foreach(var header in BuildInHeaderParameters())
				{
					multipartFormData.Headers.Add(header.Key, header.Value);
				}
				
				return multipartFormData;
			}
		}
		
		/// <summary>
		/// Sends a new range with the same body shape as the PUT and returns the int carried in the
		/// response.
		/// </summary>
		public async Task<RequestResponse<int>> PhoneManagerAddressRanges_PostAsync(PhoneManagerAddressRanges_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/pmcaddressranges";
			
			return await clientFactory.Get<PhoneManagerAddressRanges_Post_Parameters, int>().PostAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneManagerAddressRanges_Post_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public Models.TenantDomain.PhoneAddressRange phoneAddressRange {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInPathParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInQueryParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			protected override KeyValuePair<string, string>[] BuildInBodyParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("phoneAddressRange", JsonSerialize(phoneAddressRange))
				};
			}
			
			/// <summary>
			/// Same multipart shape as the PUT: one unnamed JSON part, plus any header pairs, of
			/// which there are none here.
			/// </summary>
			public override HttpContent GetMultipartContent()
			{
				var multipartFormData = new MultipartFormDataContent();
				var phoneAddressRange_multipartJson = new StringContent(JsonSerialize(phoneAddressRange), Encoding.UTF8, "application/json");
				multipartFormData.Add(phoneAddressRange_multipartJson);
				
				
				foreach(var header in BuildInHeaderParameters())
				{
					multipartFormData.Headers.Add(header.Key, header.Value);
				}
				
				return multipartFormData;
			}
		}
		
		/// <summary>
		/// Deletes one range. Its id goes into the URL path through the {addressRangeId}
		/// placeholder, not into the body or query.
		/// </summary>
		public async Task<RequestResponse<object>> PhoneManagerAddressRanges_DeleteAsync(PhoneManagerAddressRanges_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/pmcaddressranges/{addressRangeId}";
			
			return await clientFactory.Get<PhoneManagerAddressRanges_Delete_Parameters, object>().DeleteAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneManagerAddressRanges_Delete_Parameters : RequestParametersBase
		{
			public string Authorization {get; set;}
			
			public int addressRangeId {get; set;}
			
			
			protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
			{
				return new KeyValuePair<string, string>[0];
			}
			
			/// <summary>
			/// The key must match the {addressRangeId} placeholder in the action URL. For id 9 the
			/// pair is ("addressRangeId", Serialize(9)).
			/// </summary>
			protected override KeyValuePair<string, string>[] BuildInPathParameters()
			{
				return new []
				{
					new KeyValuePair<string, string>("addressRangeId", Serialize(addressRangeId))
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
	}
}
