/*
 * Wraps the user skin-file endpoint in three calls: fetch a file as a file response, upload one as
 * multipart form data, and delete one. All three use one path with a {UserId} placeholder. Each
 * call asks the injected client factory for a client typed by its nested parameters class and
 * expected result, then hands that client the path template and the parameters. The parameter
 * classes split their values into path, query and body pairs. The upload class also builds its own
 * multipart content, appending the file stream after the content the base class builds from the
 * file info.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class SkinFile
    {
        
        /// <summary>
        /// Shared by all three calls; each one obtains from it a client typed by its own parameters
        /// and result types.
        /// </summary>
        private readonly IClientFactory _clientFactory;
        

        public  SkinFile (IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }
        
        /// <summary>
        /// Uses GetFileAsync rather than GetAsync, so the result is a FileResponse, not a
        /// deserialized model. The file is chosen by the fileId query value, not by a path segment,
        /// which is why the read, upload and delete share one path.
        /// </summary>
        public async Task<RequestResponse<FileResponse>> SkinFile_GetPreviewByFileIdAsync(SkinFileGetPreviewByFileIdParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            return await _clientFactory.Get<SkinFileGetPreviewByFileIdParameters, FileResponse>().GetFileAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/skinfile", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public async Task<RequestResponse<string>> SkinFile_PostAsync(SkinFilePostParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // This is the only call here that uses PostMultipartAsync; the content it sends is
            // built by SkinFilePostParameters.GetMultipartContent.
            return await _clientFactory.Get<SkinFilePostParameters, string>().PostMultipartAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/skinfile", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public async Task<RequestResponse<object>> SkinFile_DeleteAsync(SkinFileDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            // The result type is object, so no typed body is read back. Which file is deleted is
            // set by the fileId query value.
            return await _clientFactory.Get<SkinFileDeleteParameters, object>().DeleteAsync(executionPath: "/ippbx/api/v1.0/users/{UserId}/skinfile", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public class SkinFileGetPreviewByFileIdParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            public string FileId { get; set; }
        
            
            
            /// <summary>
            /// The key "UserId" matches the {UserId} placeholder in the execution path character
            /// for character; keep the two in step.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
            /// <summary>
            /// FileId goes into the query as the fileId value, not into the path.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string,string>[] BuiltInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("fileId", Serialize(FileId)), 
                 };
            }
        }
        public class SkinFilePostParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            /// <summary>
            /// Nullable; the mustOverwrite query pair is built whether or not it has a value.
            /// </summary>
            public bool? MustOverwrite { get; set; }
        
            public SelectableFileInfo FileInfo { get; set; }
        
            /// <summary>
            /// The raw file content. GetMultipartContent wraps it in a StreamContent, which throws
            /// ArgumentNullException if it is null and reads it only when the request body is
            /// written, so the stream must stay readable until the call finishes.
            /// </summary>
            public System.IO.Stream Part1 { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("mustOverwrite", Serialize(MustOverwrite)), 
                 };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("fileInfo", JsonSerialize(FileInfo)), 
                        new System.Collections.Generic.KeyValuePair<string,string>("part1", JsonSerialize(Part1)), 
                 };
            }
            public override HttpContent GetMultipartContent()
            {
                // The base class builds the form content from FileInfo first and the stream part
                // is appended afterwards, so the file info comes before the file data in the form.
                var multipartFormDataContent = GetMultipartContent(FileInfo);
                
                // The form field name "part1name" and file name "part1fileName" are fixed strings
                // and are not taken from FileInfo.
                multipartFormDataContent.Add(new StreamContent(this.Part1), "part1name", "part1fileName");
                return multipartFormDataContent;
           }
        }
        public class SkinFileDeleteParameters : RequestParametersBase
        {
            
            
            public int UserId { get; set; }
        
            public string FileId { get; set; }
        
            
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("UserId", Serialize(UserId)), 
                 };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("fileId", Serialize(FileId)), 
                 };
            }
        }
        
    }
}
