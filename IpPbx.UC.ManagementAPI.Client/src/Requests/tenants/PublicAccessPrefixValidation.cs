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
    /// Checks a public access prefix for one tenant and returns a structured result rather than a
    /// bool.
    /// </summary>
    public class PublicAccessPrefixValidation {
        
        private readonly IClientFactory clientFactory;
        
        public PublicAccessPrefixValidation(IClientFactory clientFactory) {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Calls the PublicAccessPrefixValidation_Get method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PublicAccessPrefixValidation.PublicAccessPrefixValidation_Get_Parameters containing all the parameters to send to the API.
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
        public async Task<RequestResponse<PublicAccessPrefixValidationResult>> PublicAccessPrefixValidation_GetAsync(PublicAccessPrefixValidation_Get_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // {tenantId} in the path is filled from the path parameter of the same name, so the
            // key in BuildInPathParameters must match this placeholder exactly.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/pap/validate";
            var client = clientFactory.Get<PublicAccessPrefixValidation_Get_Parameters,PublicAccessPrefixValidationResult>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// tenantId is a plain int, so it defaults to 0 and is sent as 0 if the caller never sets
        /// it.
        /// </summary>
        public class PublicAccessPrefixValidation_Get_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method PublicAccessPrefixValidation_Get.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the publicAccessPrefix: string parameter expected by the method PublicAccessPrefixValidation_Get.
            /// </summary>
            /// 
            public string publicAccessPrefix { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                // This key must stay "tenantId" to fill the placeholder in the path above.
                requestSpecificParams.Add(new KeyValuePair<string,string>("tenantId", this.Serialize(this.tenantId)));
                return requestSpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                querySpecificParams.Add(new KeyValuePair<string,string>("publicAccessPrefix", this.Serialize(this.publicAccessPrefix)));
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
        }
    }
}
