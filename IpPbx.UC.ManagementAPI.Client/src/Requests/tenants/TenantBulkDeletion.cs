/*
 * Posts a bulk delete request for a tenant and returns an untyped object result. The call method
 * gets a requester from the injected client factory and hands it the URL template and the
 * parameter object. That object places the tenant id in the path and the serialized deletion
 * request in the body. It can also build a multipart form body holding the same JSON.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class TenantBulkDeletion
    {
        private readonly IClientFactory clientFactory;
    
        public TenantBulkDeletion(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        public async Task<RequestResponse<object>> TenantBulkDeletion_PostAsync(TenantBulkDeletion_Post_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 3
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/bulkDelete";
            var m = clientFactory.Get<TenantBulkDeletion_Post_Parameters, object>();
            return await m.PostAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        public class TenantBulkDeletion_Post_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }
            /// <summary>
            /// Declared non-nullable but has no initializer, so it stays null until the caller sets
            /// it.
            /// </summary>
            public TenantBulkDeletionRequest deletionRequest { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// The body key deletionRequest is the same name given to the multipart part below.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("deletionRequest", JsonSerialize(deletionRequest)) 
                };
            }
    
            /// <summary>
            /// Builds a multipart form with one JSON part named deletionRequest. A request object
            /// becomes a single UTF-8 application/json part under that field name.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartData = new MultipartFormDataContent();
    
            
                StringContent generateFormData(string jsonString)
                {
                    return new StringContent(jsonString, System.Text.Encoding.UTF8, "application/json");
                }
            
                var deletionRequestContent = generateFormData(JsonSerialize(deletionRequest));
                multipartData.Add(deletionRequestContent, "deletionRequest");
            
                // Header pairs would be copied onto the multipart headers; the header builder
                // returns an empty array, so none are added.
                var headers = BuildInHeaderParameters();
                foreach(var header in headers)
                {
                    multipartData.Headers.Add(header.Key, header.Value);
                }
            
                return multipartData;
            }
        }

    #endregion
    }
}
