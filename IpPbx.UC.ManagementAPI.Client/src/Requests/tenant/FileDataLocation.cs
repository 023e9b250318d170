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
    /// Operations about FileDataLocation
    /// </summary>
    public class FileDataLocation {

        /// <summary>
        /// The client factory that builds the typed GET and PUT requests for this class.
        /// </summary>
        private IClientFactory sx;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public FileDataLocation(IClientFactory clientFactory) { sx = clientFactory; }
        /// <summary>
        /// Get File Data Location settings for this Enterprise. 
        /// The response is either a success or an error.
        /// </summary>
        public async Task<RequestResponse<FileDataLocationCategoryInfo>> FileDataLocation_GetAsync(IRestApiExceptionHandler exceptionHandler = null) { return await sx.Get<EmptyParametersRequest, FileDataLocationCategoryInfo>().GetAsync("/ippbx/api/v1.0/tenant/filedatalocation", new EmptyParametersRequest(), exceptionHandler); }
        /// <summary>
        /// Set the File Data Location Categories for this Enterprise. 
        /// The response is either a success or an error.
        /// </summary>
        public async Task<RequestResponse<bool>> FileDataLocation_PutAsync(FileDataLocationPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await sx.Get<FileDataLocationPutParameters, bool>().PutAsync("/ippbx/api/v1.0/tenant/filedatalocation", callParams, exceptionHandler); }
        /// <summary>
        /// Set the File Data Location Categories for this Enterprise. 
        /// The response is either a success or an error.
        /// </summary>
        public class FileDataLocationPutParameters : RequestParametersBase {

            /// <summary>
            /// The categories to store. They travel as JSON in the body under the name
            /// "categories", not under this property's name.
            /// </summary>
            public FileDataLocationCategories FileDataLocationCategories {get; set; }

            /// <summary>
            /// The key "categories" is the name the body field goes out under. Renaming the
            /// property leaves the wire name as it is, and changing this string changes what the
            /// service receives.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("categories", JsonSerialize(FileDataLocationCategories))};}
            
        }
    }
}
