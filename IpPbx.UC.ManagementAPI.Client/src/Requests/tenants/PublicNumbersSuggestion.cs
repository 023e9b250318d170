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
    /// Asks for public numbers of a tenant that are not yet assigned and match a given internal
    /// number.
    /// </summary>
    public class PublicNumbersSuggestion {
        
        private readonly IClientFactory clientFactory;
        
        public PublicNumbersSuggestion(IClientFactory clientFactory) {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Calls the PublicNumbersSuggestion_GetMatchingUnassignedPublicNumber method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PublicNumbersSuggestion.PublicNumbersSuggestion_GetMatchingUnassignedPublicNumber_Parameters containing all the parameters to send to the API.
        /// </param>
        /// 
        /// <param name="exceptionHandler">
        /// A IRestApiExceptionHandler if you want this method to throw exceptions when the API returns an error rather than returning an error response.
        /// </param>
        /// 
        /// <returns>
        /// A RequestResponse containing a string[].
        /// </returns>
        /// 
        public async Task<RequestResponse<string[]>> PublicNumbersSuggestion_GetMatchingUnassignedPublicNumberAsync(PublicNumbersSuggestion_GetMatchingUnassignedPublicNumber_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // The reply is an array of strings; it may hold several candidates or none.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/publicnumbers/suggestions";
            var client = clientFactory.Get<PublicNumbersSuggestion_GetMatchingUnassignedPublicNumber_Parameters,string[]>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// internalNumber is the only filter; tenantId comes from the path.
        /// </summary>
        public class PublicNumbersSuggestion_GetMatchingUnassignedPublicNumber_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method PublicNumbersSuggestion_GetMatchingUnassignedPublicNumber.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the internalNumber: string parameter expected by the method PublicNumbersSuggestion_GetMatchingUnassignedPublicNumber.
            /// </summary>
            /// 
            public string internalNumber { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                // Key must match {tenantId} in the path used by the call above.
                requestSpecificParams.Add(new KeyValuePair<string,string>("tenantId", this.Serialize(this.tenantId)));
                return requestSpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                // Sent even when null, in the form Serialize gives it.
                querySpecificParams.Add(new KeyValuePair<string,string>("internalNumber", this.Serialize(this.internalNumber)));
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
        }
    }
}
