/*
 * Extends IPrincipalNumbersService with settings that belong only to users: fax forwarding
 * configuration, a list of FaxForwardingPrinter entries, Cti configuration, and the user's own
 * numbers. The fax forwarding getter may return null, and its update accepts null.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IUserNumbersService : IPrincipalNumbersService
    {
        Task<FaxForwardingConfiguration?> GetFaxForwardingConfigAsync(int userId);

        Task UpdateFaxForwardingConfigAsync(int userId, FaxForwardingConfiguration? faxForwardingConfig);

        Task<IEnumerable<FaxForwardingPrinter>> GetAvailablePrinters();
        
        Task<CtiConfiguration> GetCtiConfiguration(int userId);
        
        Task UpdateCtiConfiguration(int userId, CtiConfiguration configuration);
        
        Task<IEnumerable<Number>> GetOwnNumbersAsync(int userId);
    }
}
