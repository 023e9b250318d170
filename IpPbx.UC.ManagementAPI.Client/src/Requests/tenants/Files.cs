/*
 * Wraps the tenant file endpoints of the management API: list, upload, fetch one and delete. Each
 * async method takes a relative URL template, asks the shared IClientFactory for a client typed by
 * its parameter class and result type, and passes it the caller's parameters object and an
 * optional exception handler. Each nested parameter class derives from RequestParametersBase and
 * turns its properties into name/value pairs for headers, path, query and body. The path keys
 * match the {tenantId} and {fileId} placeholders in the templates. The upload parameters also
 * build a multipart body, with the JSON metadata first and the file stream second.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using File = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.File;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Files controller
    /// </summary>
    public class Files
    {
        /// <summary>
        /// Set once by the constructor and used by all four request methods; each one asks it for a
        /// typed client at call time instead of keeping one.
        /// </summary>
        readonly IClientFactory clientFactory;
        
        public Files(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
            
            
        /// <summary>
        /// Get tenant files
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<DomainList_TenantDomain_File>> Files_GetAsync(Files_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The placeholder is not filled here; the template goes on unchanged with callParams,
            // and its name must keep matching the "tenantId" key from BuildInPathParameters.
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/files";

            // The generic arguments choose the parameter type the client reads and the result type
            // the RequestResponse carries, here a DomainList of tenant files.
            return await clientFactory
                .Get<Files_Get_Parameters, DomainList_TenantDomain_File>()
                .GetAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method Get</summary>
        public class Files_Get_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            /// <summary>
            /// Being a plain int it has no unset state, so forgetting to set it gives tenant 0
            /// rather than an error here.
            /// </summary>
            public int tenantId { get; set; }
            /// <summary>Page to fetch, starting with 0</summary>
            public int? page { get; set; }
            /// <summary>Number of items to return per page</summary>
            public int? pageSize { get; set; }
            /// <summary>Filter by file name</summary>
            public string name { get; set; }
            /// <summary>Filter by category name</summary>
            public string category { get; set; }
            /// <summary>Filter by file scope (global, user)</summary>
            public string scope { get; set; }
            /// <summary>Filter by user owner</summary>
            public int? userId { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[] {  new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // All six pairs are listed in this order whatever their values, so a page,
                // pageSize or filter left null still appears; how null is rendered is up to
                // Serialize.
                return new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("page", Serialize(page)), new KeyValuePair<string, string>("pageSize", Serialize(pageSize)), new KeyValuePair<string, string>("name", Serialize(name)), new KeyValuePair<string, string>("category", Serialize(category)), new KeyValuePair<string, string>("scope", Serialize(scope)), new KeyValuePair<string, string>("userId", Serialize(userId)) };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }
        }

        #endregion
        
            
            
        /// <summary>
        /// Upload tenant file
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<string>> Files_PostAsync(Files_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/files";

            // PostMultipartAsync receives the whole parameters object, from which
            // GetMultipartContent can build the body; the response is carried as a plain string.
            return await clientFactory
                .Get<Files_Post_Parameters, string>()
                .PostMultipartAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method Post</summary>
        public class Files_Post_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public bool? mustOverwrite { get; set; }
            /// <summary>
            /// File resolves to the TenantDomain model through the using alias, which keeps it
            /// apart from System.IO.File brought in by the System.IO import; it becomes the JSON
            /// metadata part.
            /// </summary>
            public File fileInfo { get; set; }
            /// <summary>
            /// Wrapped as is by StreamContent, which reads from the stream's current position, so a
            /// stream already read to its end uploads an empty part.
            /// </summary>
            public Stream part1 { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[] {  new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("mustOverwrite", Serialize(mustOverwrite)) };
            }


            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Name/value form of the body; GetMultipartContent does not call this method and
                // builds its parts straight from fileInfo and part1.
                return new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("fileInfo", JsonSerialize(fileInfo)), new KeyValuePair<string, string>("part1", JsonSerialize(part1)) };
            }


            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();
                
                // Add the description part
                var descriptionContent = new StringContent(JsonSerialize(fileInfo), Encoding.UTF8, "application/json");
                // Added without a form field name, so only its form-data disposition and JSON
                // content type mark it; parts keep the order they are added in, so the metadata
                // comes before the file.
                multipartContent.Add(descriptionContent);

                // Add the file part
                var fileContent = new StreamContent(part1);
                // The field name and file name are the fixed literals shown and do not come from
                // fileInfo; a null part1 makes the StreamContent constructor above throw before
                // this line runs.
                multipartContent.Add(fileContent, "part1name", "part1fileName");
                // BuildInHeaderParameters returns an empty array in this class, so the loop adds
                // nothing; any pair listed there would go on the multipart content's own headers.
                foreach(var header in BuildInHeaderParameters()) 
                {
                    multipartContent.Headers.Add(header.Key, header.Value);
                }

                // Disposing the returned content disposes the StreamContent and with it the
                // caller's part1 stream.
                return multipartContent;
            }


        }

        #endregion
        
            
            
        /// <summary>
        /// Get file content and metadata
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<File>> Files_GetByFileIdAsync(Files_GetByFileId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/files/{fileId}";

            // Uses the ordinary GetAsync with a File result, unlike the voicemail controller's
            // fetch by id, which goes through GetFileAsync.
            return await clientFactory
                .Get<Files_GetByFileId_Parameters, File>()
                .GetAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method GetByFileId</summary>
        public class Files_GetByFileId_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public string fileId { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[] {  new KeyValuePair<string, string>("tenantId", Serialize(tenantId)), new KeyValuePair<string, string>("fileId", Serialize(fileId)) };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }
        }

        #endregion
        
            
            
        /// <summary>
        /// Delete tenant file
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> Files_DeleteAsync(Files_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/files/{fileId}";

            // object is the result type, so no model type is attached to the delete response.
            return await clientFactory
                .Get<Files_Delete_Parameters, object>()
                .DeleteAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method Delete</summary>
        public class Files_Delete_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public string fileId { get; set; }

            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[] {  new KeyValuePair<string, string>("tenantId", Serialize(tenantId)), new KeyValuePair<string, string>("fileId", Serialize(fileId)) };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }
        }

        #endregion
        
    }
}
