/*
 * Reads and uploads a user's picture on /users/{UserId}/image. The read goes through GetFileAsync
 * and returns a FileResponse rather than a deserialized model. The upload sends the image as a
 * string and expects a string back. Both calls pass their nested parameter class to the request
 * object the client factory returns for that parameter and result type.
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
    public class UserImage
    {
        IClientFactory clientFactory;
        public UserImage(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        public class UserImageGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    
        public async Task<RequestResponse<FileResponse>> UserImage_GetAsync(UserImageGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserImageGetParameters, FileResponse>().GetFileAsync("/ippbx/api/v1.0/users/{UserId}/image", callParams, exceptionHandler);
        }
            
        /// <summary>
        /// FileContent is a string that is JSON-serialized as the "fileContent" body value, and the
        /// multipart override wraps the same string. Because the property is a string, binary image
        /// data has to be held as text before it is set here.
        /// </summary>
        public class UserImagePostParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            public string FileContent { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
            
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[] {
                new KeyValuePair<string, string>("fileContent", JsonSerialize(FileContent)),
            };        
            
            public override HttpContent GetMultipartContent() => this.GetMultipartContent(FileContent);
        }
    
        /// <summary>
        /// Calls PostAsync rather than PostMultipartAsync, unlike the upload in the user files
        /// requests.
        /// </summary>
        public async Task<RequestResponse<string>> UserImage_PostAsync(UserImagePostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserImagePostParameters, string>().PostAsync("/ippbx/api/v1.0/users/{UserId}/image", callParams, exceptionHandler);
        }
    }
}
