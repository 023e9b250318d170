/*
 * Wraps one GET that returns default values for a trunk and reads them as a
 * ServiceProviderDomain.Trunk model. The caller fills TrunkDefaults_Get_Parameters with a type, a
 * provider profile id and, optionally, a tenant id. TrunkDefaults_GetAsync then passes them with
 * the fixed URL to a client from the injected IClientFactory.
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
    public class TrunkDefaults
    {
        public class TrunkDefaults_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string type { get; set; }
            public string providerProfileId { get; set; }
            /// <summary>
            /// tenantId is nullable, so it can be left unset. Unlike a plain int, an int? tells
            /// "not given" apart from 0.
            /// </summary>
            public int? tenantId { get; set; }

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
            /// All three values go in the query string, each passed through Serialize, and tenantId
            /// is included even when it is null.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("type", Serialize(type)),
                    new KeyValuePair<string, string>("providerProfileId", Serialize(providerProfileId)),
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }

        public async Task<RequestResponse<Models.ServiceProviderDomain.Trunk>> TrunkDefaults_GetAsync(TrunkDefaults_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            const string url = "/ippbx/api/v1.0/serviceprovider/trunkdefaultvalues";
            // The result type Trunk is the same model returned when one trunk is fetched by id, so
            // the defaults arrive in the shape of a full trunk.
            return await clientFactory.Get<TrunkDefaults_Get_Parameters, Models.ServiceProviderDomain.Trunk>().GetAsync(url, callParams, exceptionHandler);
        }

        private readonly IClientFactory clientFactory;

        public TrunkDefaults(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
    }
}
