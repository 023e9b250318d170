using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.AdvancedResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Devices;
using IpPbx.UC.ManagementAPI.Client.Models.UserLevelOnly;
using IpPbx.UC.ManagementAPI.Client.Models.AdminDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Operations about GlobalAudioFile
    /// </summary>
    public class GlobalAudioFile {

        /// <summary>
        /// The client factory for the global audio file calls. Single-file reads use GetFileAsync,
        /// which returns the raw file, while list reads return parsed JSON.
        /// </summary>
        private IClientFactory tc;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public GlobalAudioFile(IClientFactory clientFactory) { tc = clientFactory; }
        /// <summary>
        /// Gets a list of all Global Music On Hold and Voice Portal Audio files from the Global File Repository of this Enterprise.
        /// </summary>
        public async Task<RequestResponse<SelectableFile[]>> GlobalAudioFile_GetAsync(GlobalAudioFileGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await tc.Get<GlobalAudioFileGetParameters, SelectableFile[]>().GetAsync("/ippbx/api/v1.0/tenant/globalaudiofile", callParams, exceptionHandler); }
        /// <summary>
        /// Uploads a Global Music On Hold or Voice Portal Audio file to the Global File Repository of this Enterprise.
        /// </summary>
        public async Task<RequestResponse<string>> GlobalAudioFile_PostAsync(GlobalAudioFilePostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await tc.Get<GlobalAudioFilePostParameters, string>().PostMultipartAsync("/ippbx/api/v1.0/tenant/globalaudiofile", callParams, exceptionHandler); }
        /// <summary>
        /// Gets a single Global Music On Hold or Voice Portal Audio file from the Global File Repository of this Enterprise.
        /// </summary>
        public async Task<RequestResponse<FileResponse>> GlobalAudioFile_GetByFileIdAsync(GlobalAudioFileGetByFileIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await tc.Get<GlobalAudioFileGetByFileIdParameters, FileResponse>().GetFileAsync("/ippbx/api/v1.0/tenant/globalaudiofile/{fileId}", callParams, exceptionHandler); }
        /// <summary>
        /// Deletes a single Global Music On Hold or Voice Portal Audio file from the Global File Repository of this Enterprise.
        /// </summary>
        public async Task<RequestResponse<object>> GlobalAudioFile_DeleteAsync(GlobalAudioFileDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await tc.Get<GlobalAudioFileDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/globalaudiofile/{fileId}", callParams, exceptionHandler); }
        /// <summary>
        /// Gets a list of all Global Music On Hold and Voice Portal Audio files from the Global File Repository of this Enterprise.
        /// </summary>
        public class GlobalAudioFileGetParameters : RequestParametersBase {

            /// <summary>
            /// Specifies the Account/Service Provider file category.
            /// </summary>
            public string FileCategory {get; set; }

            /// <summary>
            /// The category goes out as the query parameter "fileCategory" and narrows the list to
            /// one Account/Service Provider file category.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileCategory", Serialize(FileCategory))};}
            
        }
        /// <summary>
        /// Uploads a Global Music On Hold or Voice Portal Audio file to the Global File Repository of this Enterprise.
        /// </summary>
        public class GlobalAudioFilePostParameters : RequestParametersBase {

            /// <summary>
            /// Specifies the Account/Service Provider file category.
            /// </summary>
            public string FileCategory {get; set; }
            /// <summary>
            /// It takes effect only if a file with the same fileName is already existing in xSP File Repository. XSP must replace the old file and its information with this new file and its information.If the old file is associated with any additional categories with the same scope as the new file, then all the user information associated with the additional categories must be retained with this new file. If no file with same the name exists, this new file and user information must be posted. When false and fileName already exists in the file repository, return a response indicating that.
            /// </summary>
            public bool? MustOverwrite {get; set; }
            /// <summary>
            /// The information describing the uploaded audio file. It becomes the first part of the
            /// multipart form.
            /// </summary>
            public SelectableFileInfo FileInfo {get; set; }
            /// <summary>
            /// The raw audio data. The caller must position the stream at the start and keep it
            /// open until the upload completes.
            /// </summary>
            public Stream Part1 {get; set; }

            /// <summary>
            /// Both the category and the overwrite flag go in the query string, not in the form.
            /// When MustOverwrite is false and a file with the same name exists, the service
            /// reports that.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileCategory", Serialize(FileCategory)), new KeyValuePair<string, string>("mustOverwrite", Serialize(MustOverwrite))};}
            /// <summary>
            /// These body pairs are unused by PostMultipartAsync, which builds its content from
            /// GetMultipartContent.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileInfo", JsonSerialize(FileInfo)), new KeyValuePair<string, string>("part1", JsonSerialize(Part1))};}

            /// <summary>
            /// Add the complex types included in the request as multipart form content.
            /// </summary>
            public override HttpContent GetMultipartContent() 
            { 
                // The file information is added first, and the audio part is appended after it.
                var content = GetMultipartContent(FileInfo);
                // The part name "part1name" and file name "part1fileName" are fixed strings, not
                // the real file name. A null Part1 makes the StreamContent constructor throw.
                content.Add(new StreamContent(Part1), "part1name", "part1fileName");
                return content;
            }
        }
        /// <summary>
        /// Gets a single Global Music On Hold or Voice Portal Audio file from the Global File Repository of this Enterprise.
        /// </summary>
        public class GlobalAudioFileGetByFileIdParameters : RequestParametersBase {

            /// <summary>
            /// The file id.
            /// </summary>
            public string FileId {get; set; }

            /// <summary>
            /// The "fileId" key must match the {fileId} placeholder in the download route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileId", Serialize(FileId))};}
            
        }
        /// <summary>
        /// Deletes a single Global Music On Hold or Voice Portal Audio file from the Global File Repository of this Enterprise.
        /// </summary>
        public class GlobalAudioFileDeleteParameters : RequestParametersBase {

            /// <summary>
            /// The file id.
            /// </summary>
            public string FileId {get; set; }

            /// <summary>
            /// The "fileId" key must match the {fileId} placeholder in the delete route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileId", Serialize(FileId))};}
            
        }
    }
}
