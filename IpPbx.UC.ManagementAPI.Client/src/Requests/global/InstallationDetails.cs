/*
 * Reads the data center installation details from the management API. The one method needs no
 * input, so it pairs EmptyParametersRequest with the model type when asking the factory for a
 * client, and it returns the typed response wrapper unchanged.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using FileResponse = IpPbx.UC.ManagementAPI.Client.RequestsBase.FileResponse;

namespace IpPbx.UC.ManagementAPI.Client.Requests.global
    {
       public class InstallationDetails
       {
        private readonly IClientFactory clientFactory;

        public InstallationDetails(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Retrieves the host based data center configuration. These are the machines that provide the unified communication services to the IP-PBX.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.InstallationDetails>> InstallationDetails_GetAsync(
            IRestApiExceptionHandler exceptionHandler = default)
        {        
            // This route sits directly under the API version rather than under tenant. The class
            // and the model share a name, hence the fully qualified Models.TenantDomain type.
            var getResponse = await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.InstallationDetails>()
                .GetAsync("/ippbx/api/v1.0/installationdetails", new EmptyParametersRequest(), exceptionHandler);

            return getResponse;
        }
    }
    }
