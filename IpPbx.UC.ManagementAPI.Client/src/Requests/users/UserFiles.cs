/*
 * Wraps the user file routes of the management API as five async calls: list, replace, upload,
 * read one and delete. Each call takes a nested parameter class that lists its own path, query and
 * body values. It hands that class and a route template to the request object that the shared
 * client factory returns for that parameter and result type. The upload is the one call that goes
 * through PostMultipartAsync, and its parameter class appends a raw stream part to the multipart
 * content.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserFiles
    {
        /// <summary>
        /// Set once by the constructor and shared by every call in the class. Each call asks it for
        /// a request object typed by that call's own parameter and result classes.
        /// </summary>
        IClientFactory clientFactory;
        public UserFiles(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        /// <summary>
        /// The user id goes into the route and the scope goes into the query string under the
        /// lowercase key "scope". The key "UserId" matches the {UserId} placeholder of the template
        /// used by UserFiles_GetAsync.
        /// </summary>
        public class UserFilesGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public string Scope { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[] {
                new KeyValuePair<string, string>("scope", Serialize(Scope)),
            };        
        }
    
        /// <summary>
        /// Returns the files as an array of TenantDomain.File. exceptionHandler defaults to null
        /// and is passed on unchanged together with the parameters.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.File[]>> UserFiles_GetAsync(UserFilesGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserFilesGetParameters, Models.TenantDomain.File[]>().GetAsync("/ippbx/api/v1.0/users/{UserId}/files", callParams, exceptionHandler);
        }
            
        /// <summary>
        /// The file description is JSON-serialized as the "file" body value. The multipart override
        /// builds its content from the same File object, so both body forms carry the same data.
        /// </summary>
        public class UserFilesPutParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public Models.TenantDomain.File File { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[] {
                new KeyValuePair<string, string>("file", JsonSerialize(File)),
            };        
            
            public override HttpContent GetMultipartContent() => this.GetMultipartContent(File);
        }
    
        /// <summary>
        /// The result type is object, so callers get the response wrapper without a typed payload.
        /// </summary>
        public async Task<RequestResponse<object>> UserFiles_PutAsync(UserFilesPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserFilesPutParameters, object>().PutAsync("/ippbx/api/v1.0/users/{UserId}/files", callParams, exceptionHandler);
        }
            
        /// <summary>
        /// Upload parameters: the user id is a route value and MustOverwrite is a nullable query
        /// flag. FileInfo is the JSON description and Part1 carries the file's bytes as a stream.
        /// </summary>
        public class UserFilesPostParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public bool? MustOverwrite { get; set; }
            public Models.TenantDomain.File FileInfo { get; set; }
            public Stream Part1 { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters() => new[] {
                new KeyValuePair<string, string>("mustOverwrite", Serialize(MustOverwrite)),
            };        
            
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[] {
                new KeyValuePair<string, string>("fileInfo", JsonSerialize(FileInfo)),
                new KeyValuePair<string, string>("part1", JsonSerialize(Part1)),
            };        
            
            /// <summary>
            /// Builds the multipart body from FileInfo first and then appends Part1 as a
            /// StreamContent part. new StreamContent throws ArgumentNullException on a null stream,
            /// so Part1 must be set before this runs.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var c = this.GetMultipartContent(FileInfo);
                    // The part name and file name are fixed strings and are not taken from
                    // FileInfo, so every stream sent through this class arrives under them.
                    c.Add(new StreamContent(Part1), "part1name", "part1fileName");    
                return c;
            }
        }
    
        /// <summary>
        /// Uses the multipart post, unlike the other calls in this class, and expects a string
        /// back.
        /// </summary>
        public async Task<RequestResponse<string>> UserFiles_PostAsync(UserFilesPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserFilesPostParameters, string>().PostMultipartAsync("/ippbx/api/v1.0/users/{UserId}/files", callParams, exceptionHandler);
        }
            
        /// <summary>
        /// Both ids are strings here. The keys "fileId" and "UserId" match the {fileId} and
        /// {UserId} placeholders of the single-file route, case included.
        /// </summary>
        public class UserFilesGetByFileIdParameters : RequestParametersBase
        {
        
            public string FileId { get; set; }
            public string UserId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("fileId", Serialize(FileId)),
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    
        public async Task<RequestResponse<Models.TenantDomain.File>> UserFiles_GetByFileIdAsync(UserFilesGetByFileIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserFilesGetByFileIdParameters, Models.TenantDomain.File>().GetAsync("/ippbx/api/v1.0/users/{UserId}/files/{fileId}", callParams, exceptionHandler);
        }
            
        /// <summary>
        /// Uses the same route as the single-file read, but here UserId is an int while FileId
        /// stays a string.
        /// </summary>
        public class UserFilesDeleteParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public string FileId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
                new KeyValuePair<string, string>("fileId", Serialize(FileId)),
            };
        }
    
        /// <summary>
        /// Returns an untyped object result. exceptionHandler defaults to null and is forwarded as
        /// given.
        /// </summary>
        public async Task<RequestResponse<object>> UserFiles_DeleteAsync(UserFilesDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserFilesDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/users/{UserId}/files/{fileId}", callParams, exceptionHandler);
        }
    }
}
