/*
 * Reads and writes a user's phone configuration at /ippbx/api/v1.0/users/{UserId}/phoneconfig. The
 * Get call puts UserId in the path and MacAddress in the query and returns a
 * UserDcfPhoneConfiguration. The Put call sends a UserDcfModuleConfiguration as body and returns a
 * result typed as object. Both go through request objects obtained from the client factory given
 * to the constructor.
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
	public partial class PhoneConfiguration
	{
		private IClientFactory _clientFactory;
		public PhoneConfiguration(IClientFactory clientFactory) {
			_clientFactory = clientFactory;
		}
	}
		
    /// <summary>
    /// ManagementAPI
    /// </summary>
    public partial class PhoneConfiguration
	{
        /// <summary>
        /// MacAddress is the only query value and UserId the only path value; exceptionHandler is
        /// passed on unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<UserDcfPhoneConfiguration>> PhoneConfiguration_GetAsync(PhoneConfigurationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PhoneConfigurationGetParameters, UserDcfPhoneConfiguration>().GetAsync(@"/ippbx/api/v1.0/users/{UserId}/phoneconfig", callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Put takes a UserDcfModuleConfiguration, not the UserDcfPhoneConfiguration that Get
        /// returns, so a value read with Get cannot be sent back as it is.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> PhoneConfiguration_PutAsync(PhoneConfigurationPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PhoneConfigurationPutParameters, object>().PutAsync(@"/ippbx/api/v1.0/users/{UserId}/phoneconfig", callParams, exceptionHandler);
        }
        
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PhoneConfigurationGetParameters: RequestParametersBase {
            public int UserId { get; set; }
            /// <summary>
            /// Sent as the "macAddress" query value and passed to Serialize as given, null
            /// included.
            /// </summary>
            public string MacAddress{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
			   new KeyValuePair<string, string>("macAddress", Serialize(MacAddress)),
            };
        }
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PhoneConfigurationPutParameters: RequestParametersBase {
            public int UserId { get; set; }
            public UserDcfModuleConfiguration ModuleConfig{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            /// <summary>
            /// The body key is "moduleConfig", while the property is ModuleConfig; the JSON form
            /// and the multipart form below both come from this one property.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
			   new KeyValuePair<string, string>("moduleConfig", JsonSerialize(ModuleConfig)),
            };
            /// <summary>
            /// Builds the multipart body from ModuleConfig alone, matching BuiltInBodyParameters,
            /// so both must change together.
            /// </summary>
            public override HttpContent GetMultipartContent() {
                return GetMultipartContent(ModuleConfig);
            }
        }
    }
}
