/*
 * Retrieves tenant identity-federation log entries as a paged DomainList, sending the filter
 * through the request body instead of the query string.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{  
  public class MaintenanceFederationLog
  {
    private readonly IClientFactory _clientFactory;
    public MaintenanceFederationLog(IClientFactory clientFactory) => _clientFactory = clientFactory;

    /// <summary>
    /// POST is used for a read because FederationLogGetParameters puts its query into the body, not
    /// into the URL.
    /// </summary>
    public async Task<RequestResponse<DomainList<FederationLogInfo>>> FederationLog_GetAsync(FederationLogGetParameters federationLogGetParameters, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<FederationLogGetParameters, DomainList<FederationLogInfo>>()
       .PostAsync(@"/ippbx/api/v1.0/tenant/identityfederationlog", federationLogGetParameters, exceptionHandler).ConfigureAwait(false);
      return result;
    }
  }
}
