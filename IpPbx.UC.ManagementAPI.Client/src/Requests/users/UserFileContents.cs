/*
 * Downloads a user file's content by its id through GetFileAsync, which returns a FileResponse
 * rather than a deserialized model. The only parameter, FileId, fills the {fileId} placeholder.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserFileContents
    {
        
        private readonly IClientFactory _clientFactory;
        

        public  UserFileContents (IClientFactory clientFactory)
        {
            this._clientFactory = clientFactory;
        }
        
        public async Task<RequestResponse<FileResponse>> UserFileContents_GetAsync(UserFileContentsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default)
        {
            return await _clientFactory.Get<UserFileContentsGetParameters, FileResponse>().GetFileAsync(executionPath: "/ippbx/api/v1.0/users/files/{fileId}/content", callParams: callParams, exceptionHandler: exceptionHandler);
        }
        public class UserFileContentsGetParameters : RequestParametersBase
        {
            
            
            /// <summary>
            /// A string id, not a number. The path has no user segment, so this value alone picks
            /// the file.
            /// </summary>
            public string FileId { get; set; }
        
            
            
            /// <summary>
            /// The key "fileId" is lower camel case to match the {fileId} placeholder, unlike the
            /// UserId keys in the other user requests.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                    return new System.Collections.Generic.KeyValuePair<string,string>[] { 
                        new System.Collections.Generic.KeyValuePair<string,string>("fileId", Serialize(FileId)), 
                 };
            }
        }
        
    }
}
