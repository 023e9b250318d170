/*
 * Pages through the tenant's license change log with a GET to the license log route. Every filter
 * is optional, and all five are sent as query parameters. The result is read as a
 * DomainListTenantDomainChangeLogInfo and returned inside the response wrapper, with any exception
 * handler forwarded to the client.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class LicenseConfigChanges
        {
            IClientFactory factory;
            public LicenseConfigChanges(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<DomainListTenantDomainChangeLogInfo>> LicenseConfigChanges_GetAsync(LicenseConfigChangesGetParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<LicenseConfigChangesGetParameters, DomainListTenantDomainChangeLogInfo>().GetAsync("/ippbx/api/v1.0/tenant/licenselog", callParams, exceptionHandler);
            }
            /// <summary>
            /// Each property is nullable, so a caller can set any mix of them. For example, a
            /// caller can set Page = 2 and PageSize = 50 with no dates, or set ChangeLogId alone.
            /// </summary>
            public class LicenseConfigChangesGetParameters : RequestParametersBase
            {
                public int? ChangeLogId { get; set; }
                public int? Page { get; set; }
                public int? PageSize { get; set; }
                /// <summary>
                /// Dates are plain strings passed to Serialize as given, and no date format is
                /// enforced on this side.
                /// </summary>
                public string? StartDate { get; set; }
                public string? EndDate { get; set; }
                protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
                {
                    return [
                        new KeyValuePair<string, string>("changeLogId", Serialize(ChangeLogId)),
                    new KeyValuePair<string, string>("page", Serialize(Page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(PageSize)),
                    new KeyValuePair<string, string>("startDate", Serialize(StartDate)),
                    new KeyValuePair<string, string>("endDate", Serialize(EndDate)),
                    ];
                }
            }

        }
    }
}
