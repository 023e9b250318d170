/*
 * Declares one parameterless async query that returns the RoutedNumberModel entries as an
 * enumerable.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services;

public interface IRoutedNumbersService
{
    Task<IEnumerable<RoutedNumberModel>> GetRoutedNumbers();
}
