using System;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants {
    
    
    /// <summary>
    /// Checks only the length of a public number for a tenant; the answer comes back as a string,
    /// not a bool.
    /// </summary>
    public class PublicNumberLengthValidation {
        
        private readonly IClientFactory clientFactory;
        
        public PublicNumberLengthValidation(IClientFactory clientFactory) {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Calls the PublicNumberLengthValidation_Get method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PublicNumberLengthValidation.PublicNumberLengthValidation_Get_Parameters containing all the parameters to send to the API.
        /// </param>
        /// 
        /// <param name="exceptionHandler">
        /// A IRestApiExceptionHandler if you want this method to throw exceptions when the API returns an error rather than returning an error response.
        /// </param>
        /// 
        /// <returns>
        /// A RequestResponse containing a string.
        /// </returns>
        /// 
        public async Task<RequestResponse<string>> PublicNumberLengthValidation_GetAsync(PublicNumberLengthValidation_Get_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // The tenant is part of the path here, so its placeholder name and the path parameter
            // key must agree.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/publicnumber/validatelength";
            var client = clientFactory.Get<PublicNumberLengthValidation_Get_Parameters,string>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        public class PublicNumberLengthValidation_Get_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method PublicNumberLengthValidation_Get.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the publicNumber: string parameter expected by the method PublicNumberLengthValidation_Get.
            /// </summary>
            /// 
            public string publicNumber { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            /// <summary>
            /// tenantId is non-nullable and always sent; an unset value goes out as 0.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                requestSpecificParams.Add(new KeyValuePair<string,string>("tenantId", this.Serialize(this.tenantId)));
                return requestSpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                // publicNumber is sent even when null; Serialize decides its form.
                querySpecificParams.Add(new KeyValuePair<string,string>("publicNumber", this.Serialize(this.publicNumber)));
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
        }
    }
}
