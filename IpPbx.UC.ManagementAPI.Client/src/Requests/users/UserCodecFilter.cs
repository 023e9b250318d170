/*
 * Reads and replaces a user's codec filter settings at /users/{UserId}/codecfilter. The GET and
 * PUT share that path and differ in method and parameters. The GET parameters supply only the
 * UserId path pair, while the PUT parameters add the settings object as a JSON body pair and as
 * multipart content. Each call asks the injected client factory for a client typed by its
 * parameters class and result type, so the GET yields a UserCodecFilterSettings and the PUT an
 * untyped object.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserCodecFilter
    {
        
        private readonly IClientFactory _clientFactory;
        

        public  UserCodecFilter (IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }
        
        public async Task<RequestResponse<UserCodecFilterSettings>> UserCodecFilter_GetAsync(UserCodecFilterGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // The settings type read here is the same one the PUT sends, so a value read back can
            // be changed and passed to UserCodecFilter_PutAsync.
            return await _clientFactory.Get<UserCodecFilterGetParameters, UserCodecFilterSettings>().GetAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/codecfilter", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public async Task<RequestResponse<object>> UserCodecFilter_PutAsync(UserCodecFilterPutParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            return await _clientFactory.Get<UserCodecFilterPutParameters, object>().PutAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/codecfilter", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public class UserCodecFilterGetParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
        }
        public class UserCodecFilterPutParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            /// <summary>
            /// The property has the same name as its type, so inside this class the name
            /// UserCodecFilterSettings refers to this property, as it does in the body and
            /// multipart builders below.
            /// </summary>
            public UserCodecFilterSettings UserCodecFilterSettings { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
            /// <summary>
            /// The single body pair is keyed userCodecFilterSettings and holds the JSON form of the
            /// whole settings object.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("userCodecFilterSettings", JsonSerialize(UserCodecFilterSettings)), 
                 };
            }
            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(UserCodecFilterSettings);
           }
        }
        
    }
}
