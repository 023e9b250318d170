/*
 * Forwards a user's number settings to the management REST client: number mappings, alternative
 * numbers, fax forwarding and its printers, the CTI configuration and the user's own numbers. Each
 * method builds a new request object from the shared client factory and fills a parameter object
 * with the user's id and the payload. It then awaits the call and, for reads, returns the
 * response's Value. No state is kept between calls, so the methods need no particular order.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using CtiConfiguration = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.CtiConfiguration;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class UserNumbersService : BaseService, IUserNumbersService
{
    public UserNumbersService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    /// <summary>
    /// Reads return the response's Value unchanged; nothing is filtered or sorted here, and a null
    /// is not replaced.
    /// </summary>
    public async Task<IEnumerable<NumberMapping>> GetNumbersAsync(int principalId)
    {
        return (await new UserNumber(clientFactory).UserNumber_GetAsync(new UserNumber.UserNumberGetParameters { UserId = principalId })).Value;
    }

    public async Task<int> CreateNumberAsync(int principalId, NumberMapping numberMapping)
    {
        var parameters = new UserNumber.UserNumberPostParameters { UserId = principalId, NumberMapping = numberMapping };
        // The returned int is the Value of the post response, handed back to the caller as it is.
        return (await new UserNumber(clientFactory).UserNumber_PostAsync(parameters)).Value;
    }

    public async Task UpdateNumberAsync(int principalId, NumberMapping numberMapping)
    {
        // The number to replace is addressed by the InternalNumberId taken from the mapping
        // itself, so the caller must pass a mapping that already carries that id; the same object
        // is also sent as the new content.
        var parameters = new UserNumber.UserNumberPutByInternalNumberIdParameters { UserId = principalId, InternalNumberId = numberMapping.InternalNumberId, NumberMapping = numberMapping };
        await new UserNumber(clientFactory).UserNumber_Put_ByInternalNumberIdAsync(parameters);
    }

    public async Task DeleteNumberAsync(int principalId, int internalNumberId)
    {
        await new UserNumber(clientFactory).UserNumber_DeleteAsync(new UserNumber.UserNumberDeleteParameters { UserId = principalId, InternalNumberId = internalNumberId });
    }

    public async Task<IEnumerable<AlternativeNumber>> GetAlternativeNumbersAsync(int principalId)
    {
        var parameters = new UserAlternativeNumber.UserAlternativeNumberGetParameters { UserId = principalId };
        return (await new UserAlternativeNumber(clientFactory).UserAlternativeNumber_GetAsync(parameters)).Value;
    }

    public async Task AddAlternativeNumberAsync(int principalId, string internalNumber)
    {
        // Alternative numbers are addressed by their internal number text rather than by an id,
        // both when adding and when deleting.
        var parameters = new UserAlternativeNumber.UserAlternativeNumberPostParameters { UserId = principalId, InternalNumber = internalNumber };
        await new UserAlternativeNumber(clientFactory).UserAlternativeNumber_PostAsync(parameters);
    }

    public async Task DeleteAlernativeNumberAsync(int principalId, string internalNumber)
    {
        var parameters = new UserAlternativeNumber.UserAlternativeNumberDeleteParameters { UserId = principalId, InternalNumber = internalNumber };
        await new UserAlternativeNumber(clientFactory).UserAlternativeNumber_DeleteAsync(parameters);
    }

    public async Task<FaxForwardingConfiguration?> GetFaxForwardingConfigAsync(int userId)
    {
        return (await new FaxForwarding(clientFactory).FaxForwarding_GetAsync(new FaxForwarding.FaxForwardingGetParameters { UserId = userId })).Value;
    }

    /// <summary>
    /// The configuration may be null and is posted as given; the service does not check or replace
    /// it.
    /// </summary>
    public async Task UpdateFaxForwardingConfigAsync(int userId, FaxForwardingConfiguration? faxForwardingConfig)
    {
        await new FaxForwarding(clientFactory).FaxForwarding_PostAsync(new FaxForwarding.FaxForwardingPostParameters { UserId = userId, Config = faxForwardingConfig });
    }

    public async Task<IEnumerable<FaxForwardingPrinter>> GetAvailablePrinters()
    {
        // The printer list takes no parameters, so every user gets the same list.
        return (await new FaxForwardingPrinters(clientFactory).FaxForwardingPrinters_GetAsync()).Value;
    }

    public async Task<CtiConfiguration> GetCtiConfiguration(int userId)
    {
        return (await new CTIConfiguration(clientFactory).CTIConfiguration_GetAsync(new CTIConfiguration.CTIConfiguration_Get_Parameters { userId = userId })).Value;
    }

    public async Task UpdateCtiConfiguration(int userId, CtiConfiguration configuration)
    {
        await new CTIConfiguration(clientFactory).CTIConfiguration_PutAsync(new CTIConfiguration.CTIConfiguration_Put_Parameters { userId = userId, ctiConfiguration = configuration });
    }

    public async Task<IEnumerable<Number>> GetOwnNumbersAsync(int userId)
    {
        return (await new OwnNumbers(clientFactory).OwnNumbers_GetAsync(new OwnNumbers.OwnNumbersGetParameters { UserId = userId })).Value;
    }
}
