/*
 * Reads the routed numbers: each call builds a new RoutedNumbers request from the client factory
 * and returns the response value of its GET unchanged, with no filtering or paging here.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Services;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class RoutedNumbersService(IClientFactory clientFactory) : BaseService(clientFactory), IRoutedNumbersService
{
    public async Task<IEnumerable<RoutedNumberModel>> GetRoutedNumbers()
    {
        var response = await new RoutedNumbers(clientFactory).RoutedNumbers_GetAsync();

        return response.Value;
    }
}
