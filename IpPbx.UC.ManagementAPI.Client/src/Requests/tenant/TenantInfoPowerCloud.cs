/*
 * Looks up tenant information by a single upn value with one GET. The caller fills the nested
 * parameters object with Upn. The method then gets a client from the injected factory, typed to
 * the TenantInfoPowerCloud model, and sends the route together with the optional exception
 * handler.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Info about the tenant, only using upn
    /// </summary>
    public class TenantInfoPowerCloud
    {
        private IClientFactory clientFactory;

        public TenantInfoPowerCloud(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantInfoPowerCloud>> TenantInfoPowerCloud_GetAsync(TenantInfoPowerCloudGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<TenantInfoPowerCloudGetParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantInfoPowerCloud>().GetAsync("/ippbx/api/v1.0/tenant/tenantinfopowercloud/{upn}", callParams, exceptionHandler);
        }

        public class TenantInfoPowerCloudGetParameters : RequestParametersBase
        {
            /// <summary>
            /// Gets or sets value of "upn" parameter.
            /// </summary>
            public string Upn { get; set; }

            /// <summary>
            /// Upn fills the {upn} route segment through this path entry of the same name. Nothing
            /// goes into the query or body, and a null or empty Upn is passed to Serialize
            /// unchecked.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("upn", Serialize(Upn))
                };
            }
        }
    }
}
