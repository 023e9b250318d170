/*
 * Reads, updates and deletes a user's phone keys at /ippbx/api/v1.0/users/{UserId}/phonekeys. All
 * three request methods share that one path and differ in HTTP verb and parameters. Get and Delete
 * select a phone by MacAddress in the query, and Delete also names the key by KeyIndex and
 * KeyModule. Put sends a UserDcfPhoneKeysConfiguration as body. Each call gets a request object
 * from the factory held since construction and returns its RequestResponse.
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
	public partial class PhoneKeys
	{
		private IClientFactory _clientFactory;
		public PhoneKeys(IClientFactory clientFactory) {
			_clientFactory = clientFactory;
		}
		

        /// <summary>
        /// Returns the keys as an array of UserDcfPhoneKey for the phone named by MacAddress.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<UserDcfPhoneKey[]>> PhoneKeys_GetAsync(PhoneKeysGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PhoneKeysGetParameters, UserDcfPhoneKey[]>().GetAsync(@"/ippbx/api/v1.0/users/{UserId}/phonekeys", callParams, exceptionHandler);
        }
        
        
        /// <summary>
        /// Put sends no query values; apart from UserId in the path, everything travels in
        /// KeyConfiguration.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> PhoneKeys_PutAsync(PhoneKeysPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PhoneKeysPutParameters, object>().PutAsync(@"/ippbx/api/v1.0/users/{UserId}/phonekeys", callParams, exceptionHandler);
        }
        
        
        /// <summary>
        /// Delete has no body; the key to remove is named only by the query values.
        /// </summary>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> PhoneKeys_DeleteAsync(PhoneKeysDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null) {
            return await _clientFactory
                .Get<PhoneKeysDeleteParameters, object>().DeleteAsync(@"/ippbx/api/v1.0/users/{UserId}/phonekeys", callParams, exceptionHandler);
        }
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PhoneKeysGetParameters: RequestParametersBase {
            public int UserId { get; set; }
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
        public class PhoneKeysPutParameters: RequestParametersBase {
            public int UserId { get; set; }
            public UserDcfPhoneKeysConfiguration KeyConfiguration{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            /// <summary>
            /// The JSON body and the multipart body below both come from KeyConfiguration alone.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
			   new KeyValuePair<string, string>("keyConfiguration", JsonSerialize(KeyConfiguration)),
            };
            /// <summary>
            /// Matches BuiltInBodyParameters, so a new body field has to be added in both
            /// overrides.
            /// </summary>
            public override HttpContent GetMultipartContent() {
                return GetMultipartContent(KeyConfiguration);
            }
        }
        
        /// <summary>
        /// request path params
        /// </summary>
        public class PhoneKeysDeleteParameters: RequestParametersBase {
            public int UserId { get; set; }
            public string MacAddress{ get; set; } 
            /// <summary>
            /// KeyIndex and KeyModule are ints, so both are always sent and are 0 when unset;
            /// KeyIndex 3 with KeyModule 0 gives the pairs ("keyIndex", Serialize(3)) and
            /// ("keyModule", Serialize(0)).
            /// </summary>
            public int KeyIndex{ get; set; } 
            public int KeyModule{ get; set; } 
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
               new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[]{
			   new KeyValuePair<string, string>("macAddress", Serialize(MacAddress)),
			   new KeyValuePair<string, string>("keyIndex", Serialize(KeyIndex)),
			   new KeyValuePair<string, string>("keyModule", Serialize(KeyModule)),
            };
        }
    }
}
