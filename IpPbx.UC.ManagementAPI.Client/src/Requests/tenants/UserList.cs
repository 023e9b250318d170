/*
 * Fetches one page of a tenant's user list with a single GET call. tenantId fills the path, and
 * six optional filter, paging and sort settings go into the query string. The requester built by
 * the injected IClientFactory sends them and returns a RequestResponse of
 * DomainList_IpPbx_Configuration_Model_Entities_UserWebInfo.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

using Web = System.Web;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class UserList
    {
        private readonly IClientFactory clientFactory;

        public UserList(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <summary>
        /// The template ends in /users/list and holds only {tenantId}, so no user id is needed;
        /// exceptionHandler is passed on unchanged.
        /// </summary>
        public async Task<RequestResponse<DomainList_IpPbx_Configuration_Model_Entities_UserWebInfo>> UserList_GetAsync(Requests.tenants.UserList.UserList_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var path = "/ippbx/api/v1.0/tenants/{tenantId}/users/list";
            return await clientFactory.Get<Requests.tenants.UserList.UserList_Get_Parameters, DomainList_IpPbx_Configuration_Model_Entities_UserWebInfo>().GetAsync(path, callParams, exceptionHandler);
        }

        public class UserList_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// A plain string, so no value is checked on the client; whatever is set goes to
            /// Serialize as it is.
            /// </summary>
            public string userFilterEnum { get; set; }
            /// <summary>
            /// The nullable types let a caller leave these settings unset; what an unset value
            /// becomes in the query is decided by Serialize, not here.
            /// </summary>
            public bool? includeSystemUsers { get; set; }
            public int? page { get; set; }
            public int? pageSize { get; set; }
            public string name { get; set; }
            public bool? descending { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"tenantId", Serialize(tenantId)),
                };
            }
            /// <summary>
            /// All six keys are listed in a fixed order whether or not their values are set, and
            /// each key is written out literally, casing included, as in userFilterEnum and
            /// pageSize.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>(@"userFilterEnum", Serialize(userFilterEnum)),
                    new KeyValuePair<string, string>(@"includeSystemUsers", Serialize(includeSystemUsers)),
                    new KeyValuePair<string, string>(@"page", Serialize(page)),
                    new KeyValuePair<string, string>(@"pageSize", Serialize(pageSize)),
                    new KeyValuePair<string, string>(@"name", Serialize(name)),
                    new KeyValuePair<string, string>(@"descending", Serialize(descending)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

    }
}
