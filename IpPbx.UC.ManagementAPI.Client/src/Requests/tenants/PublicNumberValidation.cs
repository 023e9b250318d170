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
    /// Validates a public number for a tenant, optionally against a given internal number,
    /// returning a structured result.
    /// </summary>
    public class PublicNumberValidation {
        
        private readonly IClientFactory clientFactory;
        
        public PublicNumberValidation(IClientFactory clientFactory) {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Calls the PublicNumberValidation_Get method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PublicNumberValidation.PublicNumberValidation_Get_Parameters containing all the parameters to send to the API.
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
        public async Task<RequestResponse<PublicNumberValidationResult>> PublicNumberValidation_GetAsync(PublicNumberValidation_Get_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // Differs from the length check only in the last path segment; the two must not be
            // swapped.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/publicnumber/validate";
            var client = clientFactory.Get<PublicNumberValidation_Get_Parameters,PublicNumberValidationResult>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// internalNumberId is nullable, so the check can run without tying the number to an
        /// internal number.
        /// </summary>
        public class PublicNumberValidation_Get_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method PublicNumberValidation_Get.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the publicNumber: string parameter expected by the method PublicNumberValidation_Get.
            /// </summary>
            /// 
            public string publicNumber { get; set; }
            
            /// <summary>
            /// Description of the internalNumberId: int? parameter expected by the method PublicNumberValidation_Get.
            /// </summary>
            /// 
            public int? internalNumberId { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                requestSpecificParams.Add(new KeyValuePair<string,string>("tenantId", this.Serialize(this.tenantId)));
                return requestSpecificParams.ToArray();
            }
            
            /// <summary>
            /// Both query values are always added; a null internalNumberId is passed through
            /// Serialize like the rest.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                querySpecificParams.Add(new KeyValuePair<string,string>("publicNumber", this.Serialize(this.publicNumber)));
                querySpecificParams.Add(new KeyValuePair<string,string>("internalNumberId", this.Serialize(this.internalNumberId)));
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
        }
    }
}
