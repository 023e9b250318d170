/*
 * Lists a tenant's users in the enhanced form with one GET that supports filtering, paging, name
 * matching and sort direction. The method fills {tenantId} in the template, gets from the injected
 * factory a client typed by its parameter class and the DomainList_UserDomain_EnhancedUserInfo
 * result, and awaits the GET with the caller's exception handler. The nested parameter class
 * supplies tenantId as the path pair and six optional values as query pairs, with no headers or
 * body.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Web.Script.Serialization;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.Yealink;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using DomainList_UserDomain_EnhancedUserInfo = IpPbx.UC.ManagementAPI.Client.Models.DomainList_UserDomain_EnhancedUserInfo;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Only reads data, so it offers a single GET method.
    /// </summary>
    public class EnhancedUserList
    {
        /// <summary>
        /// The only state; the GET obtains its client from it on each call.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        public EnhancedUserList(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Enumerates users in the tenant. This is a read only operation.
        /// </summary>
        public async Task<RequestResponse<DomainList_UserDomain_EnhancedUserInfo>> EnhancedUserList_GetAsync(EnhancedUserList_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The enhanced list is a sub-path of the tenant's users, with {tenantId} as its only
            // placeholder.
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/users/enhancedlist";

            // The reply is typed as one list object, not as an array, which lets it hold more than
            // the items themselves.
            var client = clientFactory.Get<EnhancedUserList_Get_Parameters, DomainList_UserDomain_EnhancedUserInfo>();

            return await client.GetAsync(requestUri, callParams, exceptionHandler);
        }
        

        /// <summary>
        /// Call parameters for EnhancedUserList_Get
        /// </summary>
        public class EnhancedUserList_Get_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Not included in any of the pair arrays built below.
            /// </summary>
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            /// <summary>
            /// Filters returned user results by type.
            /// </summary>
            public string userFilterEnum { get; set; }
            
            /// <summary>
            /// Determines if the users marked as System users are included in the returned results.
            /// </summary>
            public bool? includeSystemUsers { get; set; }
            
            /// <summary>
            /// The page to request.
            /// </summary>
            public int? page { get; set; }
            
            
            /// <summary>
            /// The page size to request.
            /// </summary>
            public int? pageSize { get; set; }
            
            
            /// <summary>
            /// Has no summary; it is sent as the "name" query pair alongside the filter, paging and
            /// sort values.
            /// </summary>
            public string name { get; set; }
            
            
            /// <summary>
            /// descending
            /// </summary>
            public bool? descending { get; set; }
            
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The only path pair; everything else on this class travels in the query.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
            }

            /// <summary>
            /// Always returns six pairs whether or not each value is set; for example page = 2 and
            /// pageSize = 50 with the rest left null still yields six pairs, four of them from the
            /// serialized null or empty values.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("userFilterEnum", Serialize(userFilterEnum)),
                    new KeyValuePair<string, string>("includeSystemUsers", Serialize(includeSystemUsers)),
                    new KeyValuePair<string, string>("page", Serialize(page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(pageSize)),
                    new KeyValuePair<string, string>("name", Serialize(name)),
                    new KeyValuePair<string, string>("descending", Serialize(descending))
                };
            }

            /// <summary>
            /// A GET sends no body, so no body pairs are given.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
    }
}
