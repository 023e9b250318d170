using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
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

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Operations about FileSystemConfiguration
    /// </summary>
    public class FileSystemConfiguration {

        /// <summary>
        /// The client factory that builds the GET and PUT requests for the file system
        /// configuration.
        /// </summary>
        private IClientFactory sz;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public FileSystemConfiguration(IClientFactory clientFactory) { sz = clientFactory; }
        /// <summary>
        /// Get File System Configuration info for this Enterprise. 
        /// This data includes If the current configuration is editable, the current list of File Repository locations. Included for each location are Path, Quota, and Reserved Space as well as the number of File Categories assigned and Threshold. Only Local File System locations are included in the list of File Repository locations.
        /// </summary>
        public async Task<RequestResponse<FileSystemConfigurationInfo>> FileSystemConfiguration_GetAsync(IRestApiExceptionHandler exceptionHandler = null) { return await sz.Get<EmptyParametersRequest, FileSystemConfigurationInfo>().GetAsync("/ippbx/api/v1.0/tenant/filesystemconfiguration", new EmptyParametersRequest(), exceptionHandler); }
        /// <summary>
        /// Sets the File System Configuration for this Enterprise. 
        /// The response is either a success or an error.
        /// </summary>
        public async Task<RequestResponse<FileSystemConfigurationInfo>> FileSystemConfiguration_PutAsync(FileSystemConfigurationPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await sz.Get<FileSystemConfigurationPutParameters, FileSystemConfigurationInfo>().PutAsync("/ippbx/api/v1.0/tenant/filesystemconfiguration", callParams, exceptionHandler); }
        /// <summary>
        /// Sets the File System Configuration for this Enterprise. 
        /// The response is either a success or an error.
        /// </summary>
        public class FileSystemConfigurationPutParameters : RequestParametersBase {

            /// <summary>
            /// The File System Configuration for an an Enterprise.
            /// </summary>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.FileSystemConfiguration FileSystemConfig {get; set; }

            /// <summary>
            /// The configuration goes out as JSON under the body field "fileSystemConfiguration",
            /// not under the property name FileSystemConfig. The PUT returns a
            /// FileSystemConfigurationInfo rather than a bool, so callers can read back the stored
            /// state.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("fileSystemConfiguration", JsonSerialize(FileSystemConfig))};}
            
        }
    }
}
