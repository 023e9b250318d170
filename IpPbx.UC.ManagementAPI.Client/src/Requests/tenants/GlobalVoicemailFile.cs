/*
 * Manages a tenant's global voicemail unavailable-message file: list, upload, download by id and
 * delete. Each method fills a URL template under globalvoicemailfile, asks the shared
 * IClientFactory for a client typed by its parameter class and result, and passes it the
 * parameters object and an optional exception handler. The download is the one call here routed
 * through GetFileAsync with a FileResponse result, while the listing returns the same list type as
 * the tenant files list. The upload parameters build the same two-part multipart body as the
 * tenant file upload, with VoicemailFileInfo as the JSON metadata.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// GlobalVoicemailFile controller
    /// </summary>
    public class GlobalVoicemailFile
    {
        /// <summary>
        /// Stored by the constructor; all four request methods ask it for a typed client on each
        /// call.
        /// </summary>
        readonly IClientFactory clientFactory;
        
        public GlobalVoicemailFile(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
            
            
        /// <summary>
        /// Get the global voicemail unavailable message file
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<DomainList_TenantDomain_File>> GlobalVoicemailFile_GetAsync(GlobalVoicemailFile_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Only {tenantId} is in the template, and this list sends no paging or filter query
            // pairs, unlike the tenant files list.
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/globalvoicemailfile";

            // The result type is DomainList_TenantDomain_File, the same list type the tenant Files
            // controller returns.
            return await clientFactory
                .Get<GlobalVoicemailFile_Get_Parameters, DomainList_TenantDomain_File>()
                .GetAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method Get</summary>
        public class GlobalVoicemailFile_Get_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            /// <summary>The identifier of the associated tenant</summary>
            public int tenantId { get; set; }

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
                return new KeyValuePair<string, string>[] {  };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] {  };
            }
        }

        #endregion
        
            
            
        /// <summary>
        /// Upload the global voicemail unavailable message file
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<string>> GlobalVoicemailFile_PostAsync(GlobalVoicemailFile_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/globalvoicemailfile";

            // PostMultipartAsync receives the whole parameters object, from which
            // GetMultipartContent can build the two parts; the response is carried as a string.
            return await clientFactory
                .Get<GlobalVoicemailFile_Post_Parameters, string>()
                .PostMultipartAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method Post</summary>
        public class GlobalVoicemailFile_Post_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// Nullable, but BuildInQueryParameters lists the mustOverwrite pair every time, so
            /// null is handed to Serialize too.
            /// </summary>
            public bool? mustOverwrite { get; set; }
            /// <summary>
            /// A UserDomain VoicemailFileInfo rather than the tenant File model; it becomes the
            /// first, JSON, multipart part.
            /// </summary>
            public VoicemailFileInfo fileInfo { get; set; }
            /// <summary>
            /// Wrapped by StreamContent starting from its current position, so the caller should
            /// position it at the start of the audio before the request.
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
                // reads fileInfo and part1 directly.
                return new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("fileInfo", JsonSerialize(fileInfo)), new KeyValuePair<string, string>("part1", JsonSerialize(part1)) };
            }


            /// <summary>
            /// Adds the JSON metadata part first and the stream part second, then copies any header
            /// pairs onto the multipart content itself.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = new MultipartFormDataContent();
                
                // Add the description part
                var descriptionContent = new StringContent(JsonSerialize(fileInfo), Encoding.UTF8, "application/json");
                // Added with no form field name, so only its form-data disposition and JSON
                // content type mark it.
                multipartContent.Add(descriptionContent);

                // Add the file part
                var fileContent = new StreamContent(part1);
                // The field and file names are the fixed literals shown, not values from fileInfo;
                // a null part1 has already made the StreamContent constructor above throw
                // ArgumentNullException.
                multipartContent.Add(fileContent, "part1name", "part1fileName");
                // BuildInHeaderParameters returns an empty array here, so the loop adds nothing.
                foreach(var header in BuildInHeaderParameters()) 
                {
                    multipartContent.Headers.Add(header.Key, header.Value);
                }

                // Disposing the returned content also disposes the StreamContent and the caller's
                // part1 stream.
                return multipartContent;
            }


        }

        #endregion
        
            
            
        /// <summary>
        /// Get the global voicemail unavailable message file by identifier
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<FileResponse>> GlobalVoicemailFile_GetByFileIdAsync(GlobalVoicemailFile_GetByFileId_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Same path as the upload with a {fileId} segment added; both keys come from
            // BuildInPathParameters below.
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/globalvoicemailfile/{fileId}";

            // GetFileAsync with a FileResponse result, unlike Files_GetByFileIdAsync in the tenant
            // Files controller, which uses GetAsync and returns a File model.
            return await clientFactory
                .Get<GlobalVoicemailFile_GetByFileId_Parameters, FileResponse>()
                .GetFileAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method GetByFileId</summary>
        public class GlobalVoicemailFile_GetByFileId_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            /// <summary>The identifier of the associated tenant</summary>
            public int tenantId { get; set; }
            /// <summary>
            /// A string that fills the {fileId} segment alongside the int tenantId.
            /// </summary>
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
        /// Delete the global voicemail unavailable message file by identifier
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> GlobalVoicemailFile_DeleteAsync(GlobalVoicemailFile_Delete_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var relativeUrl = "/ippbx/api/v1.0/tenants/{tenantId}/globalvoicemailfile/{fileId}";

            // object is the result type, so no model type is attached to the delete response.
            return await clientFactory
                .Get<GlobalVoicemailFile_Delete_Parameters, object>()
                .DeleteAsync(relativeUrl, callParams, exceptionHandler);
        }

        #region Parameters

        /// <summary>Wrapper for parameters of API method Delete</summary>
        public class GlobalVoicemailFile_Delete_Parameters : RequestParametersBase
        {
            /// <summary>Authorization value. See "convention for authorization header" in general specifications</summary>
            public string Authorization { get; set; }
            /// <summary>The identifier of the associated tenant</summary>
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
