/*
 * Downloads the content of one tenant file as a data stream. The method fills {tenantId} and
 * {fileId} in the template, gets from the injected factory a client typed by its parameter class
 * and FileResponse, and calls GetFileAsync instead of the GetAsync used for JSON replies, passing
 * the caller's exception handler. The nested parameter class supplies the two path pairs only.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Web.Script.Serialization;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.Yealink;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Handles only file content; it has no call for listing or describing files.
    /// </summary>
    public class FileContents
    {
        /// <summary>
        /// The only state; the GET obtains its client from it on each call.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        public FileContents(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns file contents as data stream.
        /// </summary>
        public async Task<RequestResponse<FileResponse>> FileContents_GetAsync(FileContents_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The {fileId} placeholder sits before the content segment, so the identifier must be
            // a single path segment.
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/files/{fileId}/content";

            // FileResponse as the response type pairs with the file-download call below.
            var client = clientFactory.Get<FileContents_Get_Parameters, FileResponse>();

            // GetFileAsync is used because the reply is file data, not a JSON model.
            return await client.GetFileAsync(requestUri, callParams, exceptionHandler);
        }
        

        /// <summary>
        /// Call parameters for FileContents_Get
        /// </summary>
        public class FileContents_Get_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Not included in any of the pair arrays built below.
            /// </summary>
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            /// <summary>
            /// The identifier of the file whose content is requested.
            /// </summary>
            public string fileId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// fileId is a string and goes through Serialize like the int tenantId; the pair names
            /// match both placeholders in the template.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                    new KeyValuePair<string, string>("fileId", Serialize(fileId))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
    }
}
