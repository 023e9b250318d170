namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Info about the tenant.
    /// </summary>
    public class TenantInfo
    {
        private IClientFactory clientFactory;

        public TenantInfo(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantInfo>> TenantInfo_GetAsync(TenantInfoGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Username fills the {username} path segment, while IsVelvodexOnUser is sent as a
            // query parameter.
            return await clientFactory.Get<TenantInfoGetParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TenantInfo>().GetAsync("/ippbx/api/v1.0/tenant/tenantinfo/{username}", callParams, exceptionHandler);
        }

        public class TenantInfoGetParameters : RequestParametersBase
        {
            /// <summary>
            /// Gets or sets value of "username" parameter.
            /// </summary>
            public string Username { get; set; }
            /// <summary>
            /// Gets or sets value of "isVelvodexOnUser" parameter.
            /// </summary>
            public bool IsVelvodexOnUser { get; set; }

            /// <summary>
            /// The route template requires Username, so it should be set before the call.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("username", Serialize(Username))
                };
            }

            /// <summary>
            /// IsVelvodexOnUser is a non-nullable bool and is always sent; if left unset it goes
            /// out as false.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {
                    new KeyValuePair<string, string>("isVelvodexOnUser", Serialize(IsVelvodexOnUser))
                };
            }
        }
    }
}
