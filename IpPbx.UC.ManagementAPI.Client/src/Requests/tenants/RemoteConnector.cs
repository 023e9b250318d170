/*
 * Wraps two tenant remote-connector endpoints: a POST that sends a client certificate description
 * and returns a bool, and a GET that returns connector details for one user. Each call method
 * takes a parameter object and asks the injected client factory for a requester typed by that
 * parameter class and result type. It then passes the requester the URL template and the parameter
 * object. The nested parameter classes supply the header, path, query and body pairs, and the POST
 * one can also build a multipart form body holding the same JSON.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class RemoteConnector
    {
        /// <summary>
        /// Set once in the constructor and shared by both call methods, each of which asks it for a
        /// requester matching that call's parameter and result types.
        /// </summary>
        private readonly IClientFactory clientFactory;
    
        public RemoteConnector(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        /// <summary>
        /// Sends the certificate info for the tenant in tenantId. The bool result is whatever the
        /// requester decodes from the response, and a null exceptionHandler is passed on unchanged.
        /// </summary>
        public async Task<RequestResponse<bool>> RemoteConnector_PostAsync(RemoteConnector_Post_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 3
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/remoteConnector";
            var m = clientFactory.Get<RemoteConnector_Post_Parameters, bool>();
            return await m.PostAsync(url, callParams, exceptionHandler);
        }
    
        /// <summary>
        /// callParams must carry both tenantId and userId, since its path builder supplies exactly
        /// those two keys for the two placeholders in this template.
        /// </summary>
        public async Task<RequestResponse<RemoteConnectorInfo>> RemoteConnector_GetAsync(RemoteConnector_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 3
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/remoteConnector/{userId}";
            var m = clientFactory.Get<RemoteConnector_Get_Parameters, RemoteConnectorInfo>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        /// <summary>
        /// Authorization can be set here, but none of the builders below put it into the header,
        /// path, query or body pairs.
        /// </summary>
        public class RemoteConnector_Post_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }
            public ClientCertificateInfo clientCertificateInfo { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// The key string matches the {tenantId} placeholder in the POST template, so renaming
            /// one side means renaming the other.
            /// </summary>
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
            /// The certificate info goes in as a JSON string under the key clientCertificateInfo.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("clientCertificateInfo", JsonSerialize(clientCertificateInfo)) 
                };
            }
    
            /// <summary>
            /// Builds a multipart form body with one JSON part for the certificate info. The part
            /// is added without a field name, whereas the bulk deletion parameters name their part.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartData = new MultipartFormDataContent();
    
            
                // Wraps a JSON string as UTF-8 text with media type application/json, so each part
                // carries that content type.
                StringContent generateFormData(string jsonString)
                {
                    return new StringContent(jsonString, System.Text.Encoding.UTF8, "application/json");
                }
            
                var clientCertificateInfoContent = generateFormData(JsonSerialize(clientCertificateInfo));
                multipartData.Add(clientCertificateInfoContent);
            
                // Copies the header pairs onto the multipart content headers; the header builder
                // above returns an empty array, so this loop adds nothing.
                var headers = BuildInHeaderParameters();
                foreach(var header in headers)
                {
                    multipartData.Headers.Add(header.Key, header.Value);
                }
            
                return multipartData;
            }
        }


        public class RemoteConnector_Get_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }
            public int userId { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            /// <summary>
            /// Returns two pairs in template order, tenantId then userId. For example, tenantId 5
            /// and userId 9 give one pair keyed tenantId and one keyed userId.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 2
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                    ,new KeyValuePair<string, string>("userId", Serialize(userId)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
        }

    #endregion
    }
}
