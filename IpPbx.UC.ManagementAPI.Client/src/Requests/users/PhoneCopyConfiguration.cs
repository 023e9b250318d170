/*
 * Fetches a phone configuration from /ippbx/api/v1.0/users/{UserId}/phonecopyconfig for the user
 * in the path. The query names the target phone by MacAddress and a source by SourcePhoneUserId
 * and SourcePhoneMacAddress. It returns a UserDcfPhoneConfiguration, the same type
 * PhoneConfiguration_GetAsync returns, and sends no body.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.Net.Http;
#pragma warning disable 1591

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
	public partial class PhoneCopyConfiguration
	{
		private IClientFactory _clientFactory;
		public PhoneCopyConfiguration(IClientFactory clientFactory) {
			_clientFactory = clientFactory;
		}
	}
		
    /// <summary>
    /// ManagementAPI
    /// </summary>
    public partial class PhoneCopyConfiguration
	{
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<UserDcfPhoneConfiguration>> PhoneCopyConfiguration_GetAsync(PhoneCopyConfigurationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PhoneCopyConfigurationGetParameters, UserDcfPhoneConfiguration>().GetAsync(@"/ippbx/api/v1.0/users/{UserId}/phonecopyconfig", callParams, exceptionHandler);
        }
        
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PhoneCopyConfigurationGetParameters: RequestParametersBase {
            public int UserId { get; set; }
            public string MacAddress{ get; set; } 
            /// <summary>
            /// An int, so it is sent on every call and is 0 when unset.
            /// </summary>
            public int SourcePhoneUserId{ get; set; } 
            public string SourcePhoneMacAddress{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            /// <summary>
            /// All three query keys are always present; for example, SourcePhoneUserId 12 yields
            /// the pair ("sourcePhoneUserId", Serialize(12)) next to the two MAC address strings.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
			   new KeyValuePair<string, string>("macAddress", Serialize(MacAddress)),
			   new KeyValuePair<string, string>("sourcePhoneUserId", Serialize(SourcePhoneUserId)),
			   new KeyValuePair<string, string>("sourcePhoneMacAddress", Serialize(SourcePhoneMacAddress)),
            };
        }
    }
}
