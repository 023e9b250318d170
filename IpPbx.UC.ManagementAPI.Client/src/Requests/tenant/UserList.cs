/*
 * Requests tenant users through a GET on the users/list route and reads the reply into
 * DomainListIpPbxConfigurationModelEntitiesUserWebInfo. Every filter, paging and sorting option
 * travels as a query-string pair built by UserListGetParameters. There are no path or body values.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class UserList
    {
        private IClientFactory _clientFactory;

        public UserList(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        public async Task<RequestResponse<DomainListIpPbxConfigurationModelEntitiesUserWebInfo>> UserList_GetAsync(UserListGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await _clientFactory.Get<UserListGetParameters, DomainListIpPbxConfigurationModelEntitiesUserWebInfo>().GetAsync("/ippbx/api/v1.0/tenant/users/list", callParams, exceptionHandler);
        }

        /// <summary>
        /// The nullable bool and int properties let an unset option stay null rather than becoming
        /// false or 0. How a null is written out is left to Serialize in the base class.
        /// </summary>
        public class UserListGetParameters : RequestParametersBase
        {
            public string UserFilterEnum { get; set; }
            public bool? IncludeSystemUsers { get; set; }
            public int? Page { get; set; }
            public int? PageSize { get; set; }
            public string Name { get; set; }
            public bool? Descending { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                // All six pairs are returned every time, set or not. The lowercase keys are the
                // query names, while the C# properties are PascalCase. Example: Page = 2 and
                // PageSize = 50 yield the pairs page and pageSize, carrying the serialized 2 and
                // 50.
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("userFilterEnum", Serialize(UserFilterEnum)),
                    new System.Collections.Generic.KeyValuePair<string, string>("includeSystemUsers", Serialize(IncludeSystemUsers)),
                    new System.Collections.Generic.KeyValuePair<string, string>("page", Serialize(Page)),
                    new System.Collections.Generic.KeyValuePair<string, string>("pageSize", Serialize(PageSize)),
                    new System.Collections.Generic.KeyValuePair<string, string>("name", Serialize(Name)),
                    new System.Collections.Generic.KeyValuePair<string, string>("descending", Serialize(Descending)),
                };
            }
        }
    }
}
