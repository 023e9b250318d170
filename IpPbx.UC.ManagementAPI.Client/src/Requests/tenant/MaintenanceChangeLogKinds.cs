/*
 * Fetches the list of change kinds from the administration log's kinds sub-route with a
 * parameterless GET.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class MaintenanceChangeLogKinds
  {
    private readonly IClientFactory _clientFactory;
    public MaintenanceChangeLogKinds(IClientFactory clientFactory) => _clientFactory = clientFactory;

    /// <summary>
    /// Results arrive as a plain List rather than the paged DomainList that the log entries use, so
    /// no page or page size applies here.
    /// </summary>
    public async Task<RequestResponse<List<KindOfChangeInfo>>> ChangeLogKinds_GetAsync(IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<EmptyParametersRequest, List<KindOfChangeInfo>>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/administrationlog/kinds", new EmptyParametersRequest(), exceptionHandler).ConfigureAwait(false);
      return result;
    }
  }
}
