/*
 * Fetches a short mail-queue status for the tenant; it is the only request in these classes bound
 * to a time limit.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models;
using System.Threading.Tasks;
using System.Threading;
using System;

#nullable enable

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
  public class MaintenanceBriefMailQueueStatus
  {
    private readonly IClientFactory _clientFactory;
    public MaintenanceBriefMailQueueStatus(IClientFactory clientFactory) => _clientFactory = clientFactory;

    public async Task<RequestResponse<BriefQueueMailStatus>> BriefMailQueueStatus_GetAsync(IRestApiExceptionHandler? exceptionHandler = null)
    {
      // The token fires 2000 ms after this line, and the using declaration disposes the source
      // only when the method returns, so it stays alive for the whole awaited call.
      using var cancellationSource = new CancellationTokenSource(2000);
      var result = await _clientFactory.Get<EmptyParametersRequest, BriefQueueMailStatus>()
       .GetAsync(@"/ippbx/api/v1.0/tenant/briefmailqueuestatus", new EmptyParametersRequest(), cancellationSource.Token, exceptionHandler).ConfigureAwait(false);
      return result;
    }
  }
}
