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
    /// Reads public numbers of a tenant, either one by id or a filtered, paged list.
    /// </summary>
    public class PublicNumbers {
        
        private readonly IClientFactory clientFactory;
        
        public PublicNumbers(IClientFactory clientFactory) {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Calls the PublicNumbers_Get method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PublicNumbers.PublicNumbers_Get_Parameters containing all the parameters to send to the API.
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
        public async Task<RequestResponse<PublicNumberInfo>> PublicNumbers_GetAsync(PublicNumbers_Get_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // Both placeholders must be matched by keys in
            // PublicNumbers_Get_Parameters.BuildInPathParameters; a missing key leaves the literal
            // braces in the address.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/publicnumbers/{numberId}";
            var client = clientFactory.Get<PublicNumbers_Get_Parameters,PublicNumberInfo>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// Calls the PublicNumbers_GetByNumber method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A PublicNumbers.PublicNumbers_GetByNumber_Parameters containing all the parameters to send to the API.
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
        public async Task<RequestResponse<DomainList_TenantDomain_PublicNumberInfo>> PublicNumbers_GetByNumberAsync(PublicNumbers_GetByNumber_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // Same base path as the single-number read but without {numberId}; filtering is done
            // through the query string instead.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/publicnumbers";
            var client = clientFactory.Get<PublicNumbers_GetByNumber_Parameters,DomainList_TenantDomain_PublicNumberInfo>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// Both ids are ints with no null state, so 0 is sent when one is left unset.
        /// </summary>
        public class PublicNumbers_Get_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method PublicNumbers_Get.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the numberId: int parameter expected by the method PublicNumbers_Get.
            /// </summary>
            /// 
            public int numberId { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            /// <summary>
            /// The order of these entries does not matter for the path; each is matched by name to
            /// its placeholder.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                requestSpecificParams.Add(new KeyValuePair<string,string>("tenantId", this.Serialize(this.tenantId)));
                requestSpecificParams.Add(new KeyValuePair<string,string>("numberId", this.Serialize(this.numberId)));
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
        /// page and pageSize are nullable so the caller can leave paging to the server; number
        /// narrows the list.
        /// </summary>
        public class PublicNumbers_GetByNumber_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method PublicNumbers_GetByNumber.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the page: int? parameter expected by the method PublicNumbers_GetByNumber.
            /// </summary>
            /// 
            public int? page { get; set; }
            
            /// <summary>
            /// Description of the pageSize: int? parameter expected by the method PublicNumbers_GetByNumber.
            /// </summary>
            /// 
            public int? pageSize { get; set; }
            
            /// <summary>
            /// Description of the number: string parameter expected by the method PublicNumbers_GetByNumber.
            /// </summary>
            /// 
            public string number { get; set; }
            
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
            /// Every filter is added even when null; whether a null one reaches the query string
            /// depends on Serialize and the base class.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                querySpecificParams.Add(new KeyValuePair<string,string>("page", this.Serialize(this.page)));
                querySpecificParams.Add(new KeyValuePair<string,string>("pageSize", this.Serialize(this.pageSize)));
                querySpecificParams.Add(new KeyValuePair<string,string>("number", this.Serialize(this.number)));
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
        }
    }
}
