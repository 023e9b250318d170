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
    /// Lists, creates, reads and deletes signal relations of one tenant.
    /// </summary>
    public class Relations {
        
        private readonly IClientFactory clientFactory;
        
        public Relations(IClientFactory clientFactory) {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Calls the Relations_Get method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A Relations.Relations_Get_Parameters containing all the parameters to send to the API.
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
        public async Task<RequestResponse<DomainList_TenantDomain_SignalRelationInfo>> Relations_GetAsync(Relations_Get_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // List and create share this path; only the verb tells them apart.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/relations";
            var client = clientFactory.Get<Relations_Get_Parameters,DomainList_TenantDomain_SignalRelationInfo>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// Calls the Relations_Post method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A Relations.Relations_Post_Parameters containing all the parameters to send to the API.
        /// </param>
        /// 
        /// <param name="exceptionHandler">
        /// A IRestApiExceptionHandler if you want this method to throw exceptions when the API returns an error rather than returning an error response.
        /// </param>
        /// 
        /// <returns>
        /// A RequestResponse containing a int.
        /// </returns>
        /// 
        public async Task<RequestResponse<int>> Relations_PostAsync(Relations_Post_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // Returns an int from the POST; the shown code does not say what it means, but it is
            // the only value handed back from a create.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/relations";
            var client = clientFactory.Get<Relations_Post_Parameters,int>();
            var response = await client.PostAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// Calls the Relations_GetByRelationId method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A Relations.Relations_GetByRelationId_Parameters containing all the parameters to send to the API.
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
        public async Task<RequestResponse<SignalRelationInfo>> Relations_GetByRelationIdAsync(Relations_GetByRelationId_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // Read and delete share this path; both need tenantId and relationId path keys.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/relations/{relationId}";
            var client = clientFactory.Get<Relations_GetByRelationId_Parameters,SignalRelationInfo>();
            var response = await client.GetAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// Calls the Relations_Delete method of the API.
        /// </summary>
        /// 
        /// <param name="callParams">
        /// A Relations.Relations_Delete_Parameters containing all the parameters to send to the API.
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
        public async Task<RequestResponse<object>> Relations_DeleteAsync(Relations_Delete_Parameters callParams,IRestApiExceptionHandler exceptionHandler= null) {
            // The DELETE returns no payload, so the result type is object.
            var uriPath = "/ippbx/api/v1.0/tenants/{tenantId}/relations/{relationId}";
            var client = clientFactory.Get<Relations_Delete_Parameters,object>();
            // Only path values identify what is removed; body and query are empty for this call.
            var response = await client.DeleteAsync(uriPath, callParams, exceptionHandler);
            return response;
        }
        
        /// <summary>
        /// Every filter is nullable or a string, so any mix of them can be left out; page and
        /// pageSize control paging.
        /// </summary>
        public class Relations_Get_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method Relations_Get.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the page: int? parameter expected by the method Relations_Get.
            /// </summary>
            /// 
            public int? page { get; set; }
            
            /// <summary>
            /// Description of the pageSize: int? parameter expected by the method Relations_Get.
            /// </summary>
            /// 
            public int? pageSize { get; set; }
            
            /// <summary>
            /// Description of the userId: int? parameter expected by the method Relations_Get.
            /// </summary>
            /// 
            public int? userId { get; set; }
            
            /// <summary>
            /// Description of the groupId: int? parameter expected by the method Relations_Get.
            /// </summary>
            /// 
            public int? groupId { get; set; }
            
            /// <summary>
            /// Description of the username: string parameter expected by the method Relations_Get.
            /// </summary>
            /// 
            public string username { get; set; }
            
            /// <summary>
            /// Description of the groupname: string parameter expected by the method Relations_Get.
            /// </summary>
            /// 
            public string groupname { get; set; }
            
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
            /// All six filters are added even when unset; how nulls appear in the query is up to
            /// Serialize.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                querySpecificParams.Add(new KeyValuePair<string,string>("page", this.Serialize(this.page)));
                querySpecificParams.Add(new KeyValuePair<string,string>("pageSize", this.Serialize(this.pageSize)));
                querySpecificParams.Add(new KeyValuePair<string,string>("userId", this.Serialize(this.userId)));
                querySpecificParams.Add(new KeyValuePair<string,string>("groupId", this.Serialize(this.groupId)));
                querySpecificParams.Add(new KeyValuePair<string,string>("username", this.Serialize(this.username)));
                querySpecificParams.Add(new KeyValuePair<string,string>("groupname", this.Serialize(this.groupname)));
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                return requestSpecificParams.ToArray();
            }
        }
        
        /// <summary>
        /// The relation to create travels as one JSON value; tenantId goes in the path.
        /// </summary>
        public class Relations_Post_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method Relations_Post.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the signalRelation: object SignalRelationParameters parameter expected by the method Relations_Post.
            /// </summary>
            /// 
            public SignalRelationParameters signalRelation { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                requestSpecificParams.Add(new KeyValuePair<string,string>("tenantId", this.Serialize(this.tenantId)));
                return requestSpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInQueryParameters() {
                var querySpecificParams = new List<KeyValuePair<string,string>>();
                return querySpecificParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInBodyParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                // A null signalRelation is still serialized and sent as the body value.
                requestSpecificParams.Add(new KeyValuePair<string,string>("signalRelation", this.JsonSerialize(this.signalRelation)));
                return requestSpecificParams.ToArray();
            }
            
            /// <summary>
            /// Carries the same JSON as BuildInBodyParameters in one unnamed multipart part; keep
            /// both in step if the payload changes.
            /// </summary>
            public override HttpContent GetMultipartContent() {
                var multiPartContent = new MultipartFormDataContent();
                var signalRelationParameterContent = new StringContent(this.JsonSerialize(this.signalRelation), System.Text.Encoding.UTF8, "application/json");
                multiPartContent.Add(signalRelationParameterContent);
                // With no header parameters this loop adds nothing to the multipart content.
                foreach(var headerParam in this.BuildInHeaderParameters()) {
                    multiPartContent.Headers.Add(headerParam.Key, headerParam.Value);
                }
                return multiPartContent;
            }
        }
        
        /// <summary>
        /// Both ids are non-nullable, so leaving one unset asks for id 0.
        /// </summary>
        public class Relations_GetByRelationId_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method Relations_GetByRelationId.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the relationId: int parameter expected by the method Relations_GetByRelationId.
            /// </summary>
            /// 
            public int relationId { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                requestSpecificParams.Add(new KeyValuePair<string,string>("tenantId", this.Serialize(this.tenantId)));
                requestSpecificParams.Add(new KeyValuePair<string,string>("relationId", this.Serialize(this.relationId)));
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
        /// Same shape as the read-by-id parameters; an unset relationId sends 0 rather than failing
        /// on the client side.
        /// </summary>
        public class Relations_Delete_Parameters : RequestParametersBase {
            
            /// <summary>
            /// Authorization header as described by RFC 2617, the value is "Bearer [Token]" where
            /// [Token] is the access token received from the OAuth2 token service.
            /// </summary>
            /// 
            public string Authorization { get; set; }
            
            /// <summary>
            /// Description of the tenantId: int parameter expected by the method Relations_Delete.
            /// </summary>
            /// 
            public int tenantId { get; set; }
            
            /// <summary>
            /// Description of the relationId: int parameter expected by the method Relations_Delete.
            /// </summary>
            /// 
            public int relationId { get; set; }
            
            protected override KeyValuePair<string,string>[] BuildInHeaderParameters() {
                var requestHeaderParams = new List<KeyValuePair<string,string>>();
                return requestHeaderParams.ToArray();
            }
            
            /// <summary>
            /// Both keys must match the placeholders in the delete path, or the request goes to the
            /// wrong address.
            /// </summary>
            protected override KeyValuePair<string,string>[] BuildInPathParameters() {
                var requestSpecificParams = new List<KeyValuePair<string,string>>();
                requestSpecificParams.Add(new KeyValuePair<string,string>("tenantId", this.Serialize(this.tenantId)));
                requestSpecificParams.Add(new KeyValuePair<string,string>("relationId", this.Serialize(this.relationId)));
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
    }
}
