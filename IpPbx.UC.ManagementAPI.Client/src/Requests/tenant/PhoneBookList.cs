/*
 * Fetches one page of the tenant's global phone book as a
 * DomainListTenantDomainGlobalPhoneBookItemInfo. It uses a GET whose only inputs are the page and
 * page-size query values.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class PhoneBookList
    {
        private readonly IClientFactory _clientFactory;
        
        /// <summary>
        /// The factory is kept so each call can request a client typed for these parameters and
        /// that result.
        /// </summary>
        public PhoneBookList(IClientFactory clientFactory) { _clientFactory = clientFactory; }

        /// <returns>Returns the desired data.</returns>
        public async Task<RequestResponse<DomainListTenantDomainGlobalPhoneBookItemInfo>> PhoneBookList_GetAsync(PhoneBookListGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
            => await _clientFactory.Get<PhoneBookListGetParameters, DomainListTenantDomainGlobalPhoneBookItemInfo>().GetAsync("/ippbx/api/v1.0/tenant/phonebook/list", callParams, exceptionHandler);

        public class PhoneBookListGetParameters : RequestParametersBase
        {
            /// <summary>
            /// Both paging values are nullable, so callers may leave them unset. The pairs are
            /// still built, and the inherited Serialize decides how a null is written.
            /// </summary>
            public int? Page { get; set; }
            public int? PageSize { get; set; }
            
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters() => new System.Collections.Generic.KeyValuePair<string, string>[]
            {
                new System.Collections.Generic.KeyValuePair<string, string>("page", Serialize(this.Page)), 
                new System.Collections.Generic.KeyValuePair<string, string>("pageSize", Serialize(this.PageSize)), 
            };
        }
    }
}
