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
    /// Asks the server whether an address range is acceptable and returns only a yes or no.
    /// </summary>
    public class PmcAddressRangeValidation {
        
        private readonly IClientFactory clientFactory;
        
        public PmcAddressRangeValidation(IClientFactory clientFactory) {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Calls the PmcAddressRangeValidation_Get method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PmcAddressRangeValidation.PmcAddressRangeValidation_Get_Parameters containing all the parameters to send to the API.
        /// </param>
        /// 
        /// <param name="exceptionHandler">
        /// A IRestApiExceptionHandler if you want this method to throw exceptions when the API returns an error rather than returning an error response.
        /// </param>
        /// 
        /// <returns>
        /// A RequestResponse containing a bool.
        /// </returns>
        /// 
        public async Task<RequestResponse<bool>> PmcAddressRangeValidation_GetAsync(PmcAddressRangeValidation_Get_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // No tenant segment in this path, unlike the public number checks below.
            var uriPath = "/ippbx/api/v1.0/tenants/pmcaddressrangevalidate";
            var client = clientFactory.Get<PmcAddressRangeValidation_Get_Parameters,bool>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// addressRangeId is nullable so the same check can be run for a range that does not exist
        /// yet; when set, it names the range being checked.
        /// </summary>
        public class PmcAddressRangeValidation_Get_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the fromAddress: string parameter expected by the method PmcAddressRangeValidation_Get.
            /// </summary>
            /// 
            public string fromAddress { get; set; }
            
            /// <summary>
            /// Description of the toAddress: string parameter expected by the method PmcAddressRangeValidation_Get.
            /// </summary>
            /// 
            public string toAddress { get; set; }
            
            /// <summary>
            /// Description of the addressRangeId: int? parameter expected by the method PmcAddressRangeValidation_Get.
            /// </summary>
            /// 
            public int? addressRangeId { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
            
            /// <summary>
            /// All three values are always added, even when null; how a null is written out is left
            /// to Serialize, so an absent id is not simply dropped here.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                querySpecificParams.Add(new KeyValuePair<string,string>("fromAddress", this.Serialize(this.fromAddress)));
                querySpecificParams.Add(new KeyValuePair<string,string>("toAddress", this.Serialize(this.toAddress)));
                querySpecificParams.Add(new KeyValuePair<string,string>("addressRangeId", this.Serialize(this.addressRangeId)));
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
        }
    }
}
