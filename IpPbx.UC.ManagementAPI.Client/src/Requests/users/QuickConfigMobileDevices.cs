/*
 * Fetches a string for the user in the path from
 * /ippbx/api/v1.0/users/{UserId}/quickconfigmobiledevices, using the client factory given to the
 * constructor.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.Net.Http;
#pragma warning disable 1591

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
	public partial class QuickConfigMobileDevices
	{
		private IClientFactory _clientFactory;
		public QuickConfigMobileDevices(IClientFactory clientFactory) {
			_clientFactory = clientFactory;
		}
		

        /// <summary>
        /// The response value is typed as string; only UserId is sent, with no query or body
        /// values.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<string>> QuickConfigMobileDevices_GetAsync(QuickConfigMobileDevicesGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<QuickConfigMobileDevicesGetParameters, string>().GetAsync(@"/ippbx/api/v1.0/users/{UserId}/quickconfigmobiledevices", callParams, exceptionHandler);
        }
        
        /// <summary>
        /// request path params
        /// </summary>
        public class QuickConfigMobileDevicesGetParameters: RequestParametersBase {
            /// <summary>
            /// A non-nullable int, so an unset value builds the path for user 0.
            /// </summary>
            public int UserId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    }
}
