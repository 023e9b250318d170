/*
 * Fetches the tenant's enhanced user list with one GET, turning six optional filter, paging and
 * sort values into query parameters. The result is a paged domain list of enhanced user info.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant;

public class EnhancedUserList
{
    private readonly IClientFactory _clientFactory;

    public EnhancedUserList(IClientFactory clientFactory)
    {
        _clientFactory = clientFactory;
    }

    public async Task<RequestResponse<DomainListUserDomainEnhancedUserInfo>> EnhancedUserList_GetAsync(EnhancedUserListGetParameters callParams, IRestApiExceptionHandler exceptionHandler=null)
    {
        return await _clientFactory.Get<EnhancedUserListGetParameters, DomainListUserDomainEnhancedUserInfo>()
            .GetAsync("/ippbx/api/v1.0/tenant/users/enhancedlist", callParams, exceptionHandler);
    }

    /// <summary>
    /// Every property is a string or a nullable value, so each can be left unset. All six entries
    /// are still emitted through Serialize whatever their value. UserFilterEnum is a raw string
    /// here, not an enum type.
    /// </summary>
    public class EnhancedUserListGetParameters : RequestParametersBase
    {
        public string UserFilterEnum { get; set; }
        public bool? IncludeSystemUsers { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }
        public string Name { get; set; }
        public bool? Descending { get; set; }

        protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
        {
            return new KeyValuePair<string, string>[]
            {
                new KeyValuePair<string, string>("userFilterEnum", Serialize(UserFilterEnum)),
                new KeyValuePair<string, string>("includeSystemUsers", Serialize(IncludeSystemUsers)),
                new KeyValuePair<string, string>("page", Serialize(Page)),
                new KeyValuePair<string, string>("pageSize", Serialize(PageSize)),
                new KeyValuePair<string, string>("name", Serialize(Name)),
                new KeyValuePair<string, string>("descending", Serialize(Descending))
            };
        }
    }
}
