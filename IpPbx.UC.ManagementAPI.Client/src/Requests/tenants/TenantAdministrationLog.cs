/*
 * Reads a tenant's administration change log as a paged list through one GET. The call method gets
 * a requester for the parameter and list types from the injected client factory. It then passes
 * the requester the URL template and the parameter object. That object puts the tenant id in the
 * path and five optional filters in the query: a change log id, page, page size, and a start and
 * end date.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class TenantAdministrationLog
    {
        private readonly IClientFactory clientFactory;
    
        public TenantAdministrationLog(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    
        public async Task<RequestResponse<DomainList_TenantDomain_ChangeLogInfo>> TenantAdministrationLog_GetAsync(TenantAdministrationLog_Get_Parameters callParams, IRestApiExceptionHandler? exceptionHandler = null)
        {
            // Number of parameters: 7
    
            const string url = "/ippbx/api/v1.0/tenants/{tenantId}/administrationlog";
            var m = clientFactory.Get<TenantAdministrationLog_Get_Parameters, DomainList_TenantDomain_ChangeLogInfo>();
            return await m.GetAsync(url, callParams, exceptionHandler);
        }
    
    #region Request Parameter Objects

        public class TenantAdministrationLog_Get_Parameters : RequestParametersBase
        {
            public string? Authorization { get; set; }
    
            public int tenantId { get; set; }
            /// <summary>
            /// The nullable filter properties let callers leave any of them unset. The dates are
            /// plain strings, and no format is enforced here.
            /// </summary>
            public int? changeLogId { get; set; }
            public int? page { get; set; }
            public int? pageSize { get; set; }
            public string? startDate { get; set; }
            public string? endDate { get; set; }

    
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                // Number of HeaderParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // Number of PathParameters: 1
                return new[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)) 
                };
            }
    
            /// <summary>
            /// Always returns five pairs in this fixed order, including those whose value is null.
            /// Leaving a filter unset therefore does not remove its key from this array.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // Number of QueryParameters: 5
                return new[]
                {
                    new KeyValuePair<string, string>("changeLogId", Serialize(changeLogId)) 
                    ,new KeyValuePair<string, string>("page", Serialize(page)) 
                    ,new KeyValuePair<string, string>("pageSize", Serialize(pageSize)) 
                    ,new KeyValuePair<string, string>("startDate", Serialize(startDate)) 
                    ,new KeyValuePair<string, string>("endDate", Serialize(endDate)) 
                };
            }
    
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                // Number of BodyParameters: 0
                return new KeyValuePair<string, string>[]
                {
                };
            }
    
        }

    #endregion
    }
}
