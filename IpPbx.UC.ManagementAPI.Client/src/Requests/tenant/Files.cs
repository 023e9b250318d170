using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.AdvancedResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Devices;
using IpPbx.UC.ManagementAPI.Client.Models.UserLevelOnly;
using IpPbx.UC.ManagementAPI.Client.Models.AdminDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using File = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.File;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Operations about Files
    /// </summary>
    public class Files {

        /// <summary>
        /// The client factory behind every call on this class. Each method asks it for a request
        /// typed to its own parameter and result types.
        /// </summary>
        private IClientFactory sy;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public Files(IClientFactory clientFactory) { sy = clientFactory; }
        /// <summary>
        /// Get the list of all audio/video files for this Enterprise. 
        /// Returns a list of all uploaded audio and video files for this Enterprise including file name, category, type, description and size.
        /// </summary>
        public async Task<RequestResponse<DomainListTenantDomainFile>> Files_GetAsync(FilesGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await sy.Get<FilesGetParameters, DomainListTenantDomainFile>().GetAsync("/ippbx/api/v1.0/tenant/files", callParams, exceptionHandler); }
        /// <summary>
        /// Updates the file information for a single file within the file repository for this Enterprise.
        /// </summary>
        public async Task<RequestResponse<object>> Files_PutAsync(FilesPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await sy.Get<FilesPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/files", callParams, exceptionHandler); }
        /// <summary>
        /// Posts a single file and its information to the file repository within this Enterprise.
        /// </summary>
        public async Task<RequestResponse<string>> Files_PostAsync(FilesPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await sy.Get<FilesPostParameters, string>().PostMultipartAsync("/ippbx/api/v1.0/tenant/files", callParams, exceptionHandler); }
        /// <summary>
        /// Get a single file within the file repository for this Enterprise.
        /// Get the information for a particular file as specified by the fileId.The response is either a success or an error if fileId is not found.
        /// </summary>
        public async Task<RequestResponse<File>> Files_GetByFileIdAsync(FilesGetByFileIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await sy.Get<FilesGetByFileIdParameters, File>().GetAsync("/ippbx/api/v1.0/tenant/files/{fileId}", callParams, exceptionHandler); }
        /// <summary>
        /// Deletes a single file within the file repository for this Enterprise.
        /// The response is either a success or an error if fileId is not found.
        /// </summary>
        public async Task<RequestResponse<object>> Files_DeleteAsync(FilesDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await sy.Get<FilesDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/files/{fileId}", callParams, exceptionHandler); }
        /// <summary>
        /// Get the list of all audio/video files for this Enterprise. 
        /// Returns a list of all uploaded audio and video files for this Enterprise including file name, category, type, description and size.
        /// </summary>
        public class FilesGetParameters : RequestParametersBase {

            /// <summary>
            /// Starting record of records to be returned in the response. If missing, the body of the response can contain optional page and pageSize tags. This can be used to limit the amount of information included in the response.
            /// </summary>
            public int? Page {get; set; }
            /// <summary>
            /// Number of records to fetch after the starting record specified by page. If missing, pageSize is currently equal to 100. If the page tag is missing, its value is assumed to be 1.
            /// </summary>
            public int? PageSize {get; set; }
            /// <summary>
            /// The Account/Service Subscriber name, Group Name, or User Name associated with the file.
            /// </summary>
            public string Name {get; set; }
            /// <summary>
            /// The category of the selected file.
            /// </summary>
            public string Category {get; set; }
            /// <summary>
            /// The scope accepts one of the two possible values. Account returns files associated with the Account/Service Provider file categories. User returns files associated with the Group information and user file categories. When a Scope is not unspecified, it returns all files without applying any scope filtering.
            /// </summary>
            public string Scope {get; set; }
            /// <summary>
            /// The user ID to filter the list of files to only those users associated with a particular user. Using this parameter does not change the response format. NOTE: This is an optional parameter.
            /// </summary>
            public int? UserId {get; set; }

            /// <summary>
            /// Each filter goes out as a query parameter, and null values are left to Serialize.
            /// The user filter goes out as "UserId" with a capital U while the others are camel
            /// case, so the key must keep that spelling. For example, Page 2 with PageSize 50 asks
            /// for records starting at page 2, 50 per page, and the service assumes page 1 and a
            /// size of 100 when these are missing.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("page", Serialize(Page)), new KeyValuePair<string, string>("pageSize", Serialize(PageSize)), new KeyValuePair<string, string>("name", Serialize(Name)), new KeyValuePair<string, string>("category", Serialize(Category)), new KeyValuePair<string, string>("scope", Serialize(Scope)), new KeyValuePair<string, string>("UserId", Serialize(UserId))};}
            
        }
        /// <summary>
        /// Updates the file information for a single file within the file repository for this Enterprise.
        /// </summary>
        public class FilesPutParameters : RequestParametersBase {

            /// <summary>
            /// The file information to update. It is sent both as the JSON body field "file" and,
            /// for multipart sends, as form content.
            /// </summary>
            public File File {get; set; }

            /// <summary>
            /// The file record goes out as JSON under the body field name "file".
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("file", JsonSerialize(File))};}

            /// <summary>
            /// Add the complex types included in the request as multipart form content.
            /// </summary>
            public override HttpContent GetMultipartContent() 
            { 
                // The multipart form holds only the file information and no data stream. Changing
                // the file contents goes through the multipart POST.
                return GetMultipartContent(File);
            }
        }
        /// <summary>
        /// Posts a single file and its information to the file repository within this Enterprise.
        /// </summary>
        public class FilesPostParameters : RequestParametersBase {

            /// <summary>
            /// It takes effect only if a file with the same fileName is already existing in xSP File Repository. XSP must replace the old file and its information with this new file and its information.If the old file is associated with any additional categories with the same scope as the new file, then all the user information associated with the additional categories must be retained with this new file. If no file with same the name exists, this new file and user information must be posted. When false and fileName already exists in the file repository, return a response indicating that.
            /// </summary>
            public bool? MustOverwrite {get; set; }
            /// <summary>
            /// The information describing the uploaded file. It becomes the first part of the
            /// multipart form.
            /// </summary>
            public File FileInfo {get; set; }
            /// <summary>
            /// The raw file data. The stream is wrapped as it is, without rewinding, so the caller
            /// must position it at the start and keep it open until the upload finishes.
            /// </summary>
            public Stream Part1 {get; set; }

            /// <summary>
            /// When MustOverwrite is false and a file with the same name already exists, the
            /// service reports that instead of replacing the file.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("mustOverwrite", Serialize(MustOverwrite))};}
            /// <summary>
            /// These body pairs are unused by PostMultipartAsync, which builds its content from
            /// GetMultipartContent. Part1 is a Stream, so it is not expected to serialize as file
            /// data.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileInfo", JsonSerialize(FileInfo)), new KeyValuePair<string, string>("part1", JsonSerialize(Part1))};}

            /// <summary>
            /// Add the complex types included in the request as multipart form content.
            /// </summary>
            public override HttpContent GetMultipartContent() 
            { 
                // The file information is added first, and the data part is appended after it.
                var content = GetMultipartContent(FileInfo);
                // The part name "part1name" and file name "part1fileName" are fixed strings. The
                // service sees these names, not the caller's real file name. A null Part1 makes
                // the StreamContent constructor throw.
                content.Add(new StreamContent(Part1), "part1name", "part1fileName");
                return content;
            }
        }
        /// <summary>
        /// Get a single file within the file repository for this Enterprise.
        /// Get the information for a particular file as specified by the fileId.The response is either a success or an error if fileId is not found.
        /// </summary>
        public class FilesGetByFileIdParameters : RequestParametersBase {

            /// <summary>
            /// fileID should be same as the clp parameter in the localFileLibrary call.
            /// </summary>
            public string FileId {get; set; }

            /// <summary>
            /// The "fileId" key must match the {fileId} placeholder in the route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileId", Serialize(FileId))};}
            
        }
        /// <summary>
        /// Deletes a single file within the file repository for this Enterprise.
        /// The response is either a success or an error if fileId is not found.
        /// </summary>
        public class FilesDeleteParameters : RequestParametersBase {

            /// <summary>
            /// The file to delete, placed in the {fileId} route segment.
            /// </summary>
            public string FileId {get; set; }
            /// <summary>
            /// An optional scope, sent as the query parameter "scope". When it is null, it is left
            /// to Serialize to decide what is sent.
            /// </summary>
            public string Scope {get; set; }

            /// <summary>
            /// Only FileId goes in the path, so the scope is never part of the route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileId", Serialize(FileId))};}
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("scope", Serialize(Scope))};}
            
        }
    }
}
