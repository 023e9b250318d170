/*
 * Wraps one read-only management API call that reports whether FIS is configured, returning the
 * server's boolean inside a RequestResponse. Each call gets a GET client typed to
 * EmptyParametersRequest from the stored IClientFactory, so no path, query or body values are
 * sent.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.AdvancedResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Devices;
using IpPbx.UC.ManagementAPI.Client.Models.UserLevelOnly;
using IpPbx.UC.ManagementAPI.Client.Models.AdminDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Operations about FisConnection
    /// </summary>
    public class FisConnection {

        /// <summary>
        /// Set only by the constructor. Each call asks this factory for a typed client rather than
        /// keeping one.
        /// </summary>
        private IClientFactory ta;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public FisConnection(IClientFactory clientFactory) { ta = clientFactory; }
        /// <summary>
        /// Indicates if FIS is configured properly.
        /// </summary>
        public async Task<RequestResponse<bool>> FisConnection_GetAsync(IRestApiExceptionHandler exceptionHandler = null) { return await ta.Get<EmptyParametersRequest, bool>().GetAsync("/ippbx/api/v1.0/tenant/fisConnection", new EmptyParametersRequest(), exceptionHandler); }
    }
}
