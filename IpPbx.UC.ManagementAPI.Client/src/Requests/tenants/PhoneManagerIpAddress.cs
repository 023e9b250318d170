/*
 * Fetches the phone manager IP address as a plain string with one GET to a fixed URL. The nested
 * parameter class builds no header, path, query or body pairs, so the URL is sent exactly as
 * written.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants{
	public class PhoneManagerIpAddress
	{
		private readonly IClientFactory clientFactory;
		
		public PhoneManagerIpAddress(IClientFactory clientFactory)
		{
			this.clientFactory = clientFactory;
		}
		
		/// <summary>
		/// The response is typed as string. The optional exceptionHandler, which may be null, is
		/// handed to the client's GetAsync unchanged.
		/// </summary>
		public async Task<RequestResponse<string>> PhoneManagerIpAddress_GetAsync(PhoneManagerIpAddress_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
		{
			var actionUrl = "/ippbx/api/v1.0/tenants/phonemanageripaddress";
			
			return await clientFactory.Get<PhoneManagerIpAddress_Get_Parameters, string>().GetAsync(actionUrl, callParams, exceptionHandler);
		}
		

		public class PhoneManagerIpAddress_Get_Parameters : RequestParametersBase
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
	}
}
