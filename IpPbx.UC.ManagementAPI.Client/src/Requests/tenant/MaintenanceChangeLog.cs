/*
 * Retrieves a page of tenant administration-log entries by passing the caller's
 * ChangeLogGetParameters to a GET whose query string those parameters build.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class MaintenanceChangeLog
  {
    private readonly IClientFactory _clientFactory;
    public MaintenanceChangeLog(IClientFactory clientFactory) => _clientFactory = clientFactory;

    /// <summary>
    /// The caller must fill in Query, including its TimeRange, before calling, since building the
    /// query string dereferences both.
    /// </summary>
    public async Task<RequestResponse<DomainList<ChangeLogInfo>>> ChangeLog_GetAsync(ChangeLogGetParameters changeLogGetParameters, IRestApiExceptionHandler? exceptionHandler = null)
    {
      var result = await _clientFactory.Get<ChangeLogGetParameters, DomainList<ChangeLogInfo>>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/administrationlog", changeLogGetParameters, exceptionHandler).ConfigureAwait(false);
      return result;
    }

  }
}
