// auto-generated using IpPbxRestampper.tt
using System;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.SharedProperties;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Endpoints in the tenant category
    /// </summary>
    public class AdminProfiles
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Factory used for the read-only profile list.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public AdminProfiles(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// Obtain a list of a few important fields for each administrator in the service provider.
        /// </summary>
        public async Task<RequestResponse<DomainListTenantDomainAdminProfileInfo>> AdminProfiles_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // Fetches the list of admin profiles; no parameters, so an empty request object is
            // passed.
            return await _clientFactory.Get<EmptyParametersRequest, DomainListTenantDomainAdminProfileInfo>().GetAsync("/ippbx/api/v1.0/tenant/adminprofiles", new EmptyParametersRequest(), exceptionHandler);
        }

        #endregion
    }
}
