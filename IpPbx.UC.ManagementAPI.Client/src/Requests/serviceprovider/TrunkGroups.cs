/*
 * Wraps listing service-provider trunk groups with an optional name filter and paging.
 * TrunkGroups_GetAsync sends name, page and pageSize as query values to a fixed URL through a
 * client from the injected IClientFactory. It reads the reply as a
 * DomainList_TenantDomain_TrunkGroupInfo.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    public class TrunkGroups
    {
        public class TrunkGroups_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string name { get; set; }
            /// <summary>
            /// page and pageSize are nullable, so a caller can omit them. For example, with page 2,
            /// pageSize 50 and name left null, the query builder still returns all three keys, and
            /// name's value comes from Serialize(null).
            /// </summary>
            public int? page { get; set; }
            public int? pageSize { get; set; }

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
                };
            }

            /// <summary>
            /// The order of the returned pairs is name, page, pageSize. No key is dropped here when
            /// its value is unset.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("name", Serialize(name)),
                    new KeyValuePair<string, string>("page", Serialize(page)),
                    new KeyValuePair<string, string>("pageSize", Serialize(pageSize)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

        public async Task<RequestResponse<Models.DomainList_TenantDomain_TrunkGroupInfo>> TrunkGroups_GetAsync(TrunkGroups_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/trunkgroups";
            // The exception handler, null by default, is passed through to the client unchanged.
            return await clientFactory.Get<TrunkGroups_Get_Parameters, Models.DomainList_TenantDomain_TrunkGroupInfo>().GetAsync(url, callParams, exceptionHandler);
        }

        private readonly IClientFactory clientFactory;

        public TrunkGroups(IClientFactory clientFactory)
        {
            // The stored factory is the only state. Each call to TrunkGroups_GetAsync asks it for
            // a client typed on this request's parameter and result types.
            this.clientFactory = clientFactory;
        }
    }
}
