using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.AdvancedResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Devices;
using IpPbx.UC.ManagementAPI.Client.Models.UserLevelOnly;
using IpPbx.UC.ManagementAPI.Client.Models.AdminDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Operations about FileContents
    /// </summary>
    public class FileContents {

        /// <summary>
        /// The client factory passed in at construction; every call on this class asks it for a
        /// typed request object, so it must not be null.
        /// </summary>
        private IClientFactory sw;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public FileContents(IClientFactory clientFactory) { sw = clientFactory; }

        /// <summary>
        /// Get Contents of the File. 
        /// The call either returns the contents of the file or calls the Download File URL included as part of the file information when the file was posted.This URL points to an external file storage server.
        /// </summary>
        public async Task<RequestResponse<FileResponse>> FileContents_GetAsync(FileContentsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await sw.Get<FileContentsGetParameters, FileResponse>().GetFileAsync("/ippbx/api/v1.0/tenant/files/{fileId}/content", callParams, exceptionHandler); }
        /// <summary>
        /// Get Contents of the File. 
        /// The call either returns the contents of the file or calls the Download File URL included as part of the file information when the file was posted.This URL points to an external file storage server.
        /// </summary>
        public class FileContentsGetParameters : RequestParametersBase {

            /// <summary>
            /// - Identifies the file within the File Repository. <br /> or Default File, e.g. coBrandingLogo <br /> or To get the contents of a file within the Email Repository, the fileId must be prefixed with /Email/ <br />
            /// </summary>
            public string FileId {get; set; }

            /// <summary>
            /// The "fileId" key must match the {fileId} placeholder in the route. An Email
            /// Repository file is reached by giving a FileId that starts with /Email/, so the value
            /// can carry slashes into the path.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileId", Serialize(FileId))};}
            
        }
    }
}
