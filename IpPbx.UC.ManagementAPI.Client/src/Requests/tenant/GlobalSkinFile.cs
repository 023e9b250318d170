/*
 * Wraps three calls on the tenant global skin file route: a multipart upload, a file download by
 * id, and a delete by id. Each async method gets a client from the injected factory, typed by its
 * parameter class and its result type. It then passes the route template, the caller's parameter
 * object and the optional exception handler, and returns the awaited response. The nested
 * parameter classes supply the path, query and body pairs and, for the upload, the multipart
 * content that the client turns into the request.
 */
#pragma warning disable CS1591, CS8613

using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary><para>Gets the specified Global Skin File. </para><para>Required permission(s): Write access to Functional domain </para></summary>
    public class GlobalSkinFile
    {
        /// <summary>
        /// Set once in the constructor and used by every call, so one instance reuses the same
        /// factory for all three requests.
        /// </summary>
        private RequestsBase.IClientFactory clientFactory;
        
        /// <summary>
        /// The factory is stored without a null check, so a null factory only fails, with a
        /// NullReferenceException, on the first request.
        /// </summary>
        public GlobalSkinFile(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <name> GlobalSkinFile_Post </name>
        /// <url>/ippbx/api/v1.0/tenant/globalskinfile</url>
        /// <param>[Multipart_User]  bool  MustOverwrite : {Required} </param>
        /// <param>[Multipart_User]  file  body : {Required} {DataType} IpPbx.UC.ManagementAPI.Client.Models.UserDomain.SelectableFileInfo</param>
        /// <param>[Multipart_User]  file  body : {Required} {DataType} System.IO.Stream</param>
        public async Task<RequestsBase.RequestResponse<string>> GlobalSkinFile_PostAsync(GlobalSkinFilePostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The upload response is typed as a plain string, and the parameter object supplies
            // both the mustOverwrite query value and the multipart body.
            return await clientFactory.Get<GlobalSkinFilePostParameters, string>().PostMultipartAsync("/ippbx/api/v1.0/tenant/globalskinfile", callParams, exceptionHandler);
        }
        
        /// <name> GlobalSkinFile_GetPreview </name>
        /// <url>/ippbx/api/v1.0/tenant/globalskinfile/{fileId}</url>
        /// <param>        string  FileId : Id of the file to be fetched. </param>
        public async Task<RequestsBase.RequestResponse<RequestsBase.FileResponse>> GlobalSkinFile_GetPreviewAsync(GlobalSkinFileGetPreviewParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // GetFileAsync yields a FileResponse instead of a deserialized model, and the {fileId}
            // placeholder matches the fileId path pair of the parameter class.
            return await clientFactory.Get<GlobalSkinFileGetPreviewParameters, RequestsBase.FileResponse>().GetFileAsync("/ippbx/api/v1.0/tenant/globalskinfile/{fileId}", callParams, exceptionHandler);
        }
        
        /// <name> GlobalSkinFile_Delete </name>
        /// <url>/ippbx/api/v1.0/tenant/globalskinfile/{fileId}</url>
        /// <param>        string  FileId : {Required} </param>
        public async Task<RequestsBase.RequestResponse<object>> GlobalSkinFile_DeleteAsync(GlobalSkinFileDeleteParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The response is typed as object, so the caller gets only the response wrapper and no
            // typed body.
            return await clientFactory.Get<GlobalSkinFileDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/globalskinfile/{fileId}", callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Carries the overwrite flag, the file description and the file bytes for one upload;
        /// Part1 must be set before GetMultipartContent is called.
        /// </summary>
        public class GlobalSkinFilePostParameters : RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// Nullable, so leaving it unset passes null to Serialize for the query value.
            /// </summary>
            public bool? MustOverwrite { get; set; }

            public IpPbx.UC.ManagementAPI.Client.Models.UserDomain.SelectableFileInfo FileInfo { get; set; }

            public System.IO.Stream Part1 { get; set; }

            /// <summary>
            /// The overwrite flag travels in the query string, not in the multipart body.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("mustOverwrite", Serialize(MustOverwrite)),
                };
            }

            /// <summary>
            /// Lists fileInfo and part1 as JSON body pairs, while the multipart override below
            /// builds its parts directly from the same properties.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("fileInfo", JsonSerialize(FileInfo)),
                    new KeyValuePair<string, string>("part1", JsonSerialize(Part1)),
                };
            }
            
            /// <summary>
            /// Builds the base multipart content from FileInfo first and then appends the file
            /// stream, so the description part comes before the file part.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var multipartContent = GetMultipartContent(FileInfo);
                // StreamContent reads Part1 when the request is sent, so the stream must stay open
                // and positioned at its start until then. The part name and file name are fixed
                // literals, whatever file is uploaded.
                multipartContent.Add(new StreamContent(Part1), "part1name", "part1fileName");
                return multipartContent;
            }
        }
        
        public class GlobalSkinFileGetPreviewParameters : RequestsBase.RequestParametersBase
        {
            /// <summary> Id of the file to be fetched. </summary>
            public string FileId { get; set; }

            /// <summary>
            /// Supplies the single fileId path pair that fills {fileId} in the download route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("fileId", Serialize(FileId)),
                };
            }
            
        }
        
        public class GlobalSkinFileDeleteParameters : RequestsBase.RequestParametersBase
        {
            public string FileId { get; set; }

            /// <summary>
            /// Same fileId path pair as for the download, here filling {fileId} in the delete
            /// route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("fileId", Serialize(FileId)),
                };
            }
            
        }
        
    }
}

#pragma warning restore CS1591, CS8613
