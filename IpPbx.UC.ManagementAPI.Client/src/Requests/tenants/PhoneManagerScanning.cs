using System;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
    
    
    /// <summary>
    /// Wraps the two calls on the tenant scanning settings endpoint; both share one path and differ
    /// only in the HTTP verb.
    /// </summary>
    public class PhoneManagerScanning {
        
        private readonly IClientFactory clientFactory;
        
        /// <summary>
        /// The factory is kept for the life of this object and a typed client is asked from it on
        /// each call, so no client state is held here between calls.
        /// </summary>
        public PhoneManagerScanning(IClientFactory clientFactory) {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Calls the PhoneManagerScanning_Get method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PhoneManagerScanning.PhoneManagerScanning_Get_Parameters containing all the parameters to send to the API.
        /// </param>
        /// 
        /// <param name="exceptionHandler">
        /// A IRestApiExceptionHandler if you want this method to throw exceptions when the API returns an error rather than returning an error response.
        /// </param>
        /// 
        /// <returns>
        /// A RequestResponse.
        /// </returns>
        /// 
        public async Task<RequestResponse<ScanningSettings>> PhoneManagerScanning_GetAsync(PhoneManagerScanning_Get_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // No tenant placeholder in this path, so which tenant is meant cannot come from this
            // request; the parameters carry no tenant id.
            var uriPath = "/ippbx/api/v1.0/tenants/pmcscanning";
            var client = clientFactory.Get<PhoneManagerScanning_Get_Parameters,ScanningSettings>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// Calls the PhoneManagerScanning_Put method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PhoneManagerScanning.PhoneManagerScanning_Put_Parameters containing all the parameters to send to the API.
        /// </param>
        /// 
        /// <param name="exceptionHandler">
        /// A IRestApiExceptionHandler if you want this method to throw exceptions when the API returns an error rather than returning an error response.
        /// </param>
        /// 
        /// <returns>
        /// A RequestResponse containing nothing.
        /// </returns>
        /// 
        public async Task<RequestResponse<object>> PhoneManagerScanning_PutAsync(PhoneManagerScanning_Put_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            var uriPath = "/ippbx/api/v1.0/tenants/pmcscanning";
            // The response type is object because the PUT returns no payload; callers should look
            // at the response status rather than its content.
            var client = clientFactory.Get<PhoneManagerScanning_Put_Parameters,object>();
            var response = await client.PutAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// Sends nothing in path, query or body, so only what the base class adds from
        /// Authorization goes with the GET.
        /// </summary>
        public class PhoneManagerScanning_Get_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Authorization is not added here even though it is a header; the returned list is
            /// empty, so it must reach the request some other way if at all.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
        }
        
        /// <summary>
        /// Parameters for saving scanning settings; the whole settings object travels as one JSON
        /// body value.
        /// </summary>
        public class PhoneManagerScanning_Put_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the scanningSettings: object ScanningSettings parameter expected by the method PhoneManagerScanning_Put.
            /// </summary>
            /// 
            public ScanningSettings scanningSettings { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                // A null scanningSettings is still passed to JsonSerialize, so whatever that
                // yields for null is what the server receives.
                requestSpecificParams.Add(new KeyValuePair<string,string>("scanningSettings", this.JsonSerialize(this.scanningSettings)));
                return requestSpecificParams.ToArray();
            }
            
            /// <summary>
            /// Builds the same JSON as the body parameter but as a single multipart part, so the
            /// two paths must be kept in step if the payload changes.
            /// </summary>
            public override HttpContent GetMultipartContent() {
                var multiPartContent = new MultipartFormDataContent();
                var scanningSettingsParameterContent = new StringContent(this.JsonSerialize(this.scanningSettings), System.Text.Encoding.UTF8, "application/json");
                // The part is added without a name, so the server has to read it by position
                // rather than by field name.
                multiPartContent.Add(scanningSettingsParameterContent);
                // Copies header parameters onto the multipart content; with the empty header list
                // above this loop adds nothing.
                foreach(var headerParam in this.BuildInHeaderParameters()) {
                    multiPartContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multiPartContent;
            }
        }
    }
}
