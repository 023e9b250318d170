/*
 * Exposes per-user number endpoints of the management client for the IUserNumbersService and
 * IPrincipalNumbersService interfaces: number mappings, alternative numbers, fax forwarding
 * settings and printers, CTI configuration and a user's own numbers. The tenant id and client
 * factory come from BaseService and stay fixed per instance. Every method creates a new request
 * object from the factory, fills a parameter object and awaits it with null as the second
 * argument, then either returns Value or discards the response. Methods taking principalId send it
 * as the request's userId. The fax, CTI and own-number calls send only userId and no tenant id.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Threading.Tasks;
using Numbers = IpPbx.UC.ManagementAPI.Client.Requests.users.OwnNumbers;
using UserNumber = IpPbx.UC.ManagementAPI.Client.Requests.tenants.UserNumber;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Implements both interfaces with one set of methods, holding no fields of its own and using
    /// the tenantId and clientFactory inherited from BaseService.
    /// </summary>
    public class UserNumbersService : BaseService, IUserNumbersService, IPrincipalNumbersService
    {
        public UserNumbersService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        /// <summary>
        /// Sends the mapping for principalId within the tenant and returns the integer Value from
        /// the response.
        /// </summary>
        public async Task<int> CreateNumberAsync(int principalId, NumberMapping numberMapping)
        {
            return (await new UserNumber(clientFactory).UserNumber_PostAsync(new UserNumber.UserNumber_Post_Parameters
            {
                tenantId = tenantId,
                userId = principalId,
                numberMapping = numberMapping
            }, null)).Value;
        }

        public async Task DeleteNumberAsync(int principalId, int internalNumberId)
        {
            // The number to remove is named by internalNumberId alone, so no mapping object is
            // needed.
            await new UserNumber(clientFactory).UserNumber_DeleteAsync(new UserNumber.UserNumber_Delete_Parameters()
            {
                tenantId = tenantId,
                userId = principalId,
                internalNumberId = internalNumberId
            }, null);
        }

        public async Task<IEnumerable<NumberMapping>> GetNumbersAsync(int principalId)
        {
            return (await new UserNumber(clientFactory).UserNumber_GetAsync(new UserNumber.UserNumber_Get_Parameters()
            {
                tenantId = tenantId,
                userId = principalId
            }, null)).Value;
        }

        public async Task UpdateNumberAsync(int principalId, NumberMapping numberMapping)
        {
            // internalNumberId is read from numberMapping.InternalNumberId, so the caller must set
            // it on the mapping; a null numberMapping throws NullReferenceException here before
            // any request is sent.
            await new UserNumber(clientFactory).UserNumber_Put_ByInternalNumberIdAsync(new UserNumber.UserNumber_Put_ByInternalNumberId_Parameters()
            {
                tenantId = tenantId,
                userId = principalId,
                numberMapping = numberMapping,
                internalNumberId = numberMapping.InternalNumberId
            }, null);
        }

        public async Task<IEnumerable<AlternativeNumber>> GetAlternativeNumbersAsync(int principalId)
        {
            // Alternative numbers are a separate request type from number mappings, and the add
            // and delete calls below key them by the internal number string rather than an integer
            // id.
            return (await new UserAlternativeNumber(clientFactory).UserAlternativeNumber_GetAsync(new UserAlternativeNumber.UserAlternativeNumber_Get_Parameters()
            {
                tenantId = tenantId,
                userId = principalId
            }, null)).Value;
        }

        public async Task AddAlternativeNumberAsync(int principalId, string internalNumber)
        {
            await new UserAlternativeNumber(clientFactory).UserAlternativeNumber_PostAsync(new UserAlternativeNumber.UserAlternativeNumber_Post_Parameters()
            {
                tenantId = tenantId,
                userId = principalId,
                internalNumber = internalNumber
            }, null);
        }

        public async Task DeleteAlernativeNumberAsync(int principalId, string internalNumber)
        {
            await new UserAlternativeNumber(clientFactory).UserAlternativeNumber_DeleteAsync(new UserAlternativeNumber.UserAlternativeNumber_Delete_Parameters()
            {
                tenantId = tenantId,
                userId = principalId,
                internalNumber = internalNumber
            }, null);
        }

        public async Task<FaxForwardingConfiguration> GetFaxForwardingConfigAsync(int userId)
        {
            // Fax forwarding is addressed by userId only; unlike the number calls above, no tenant
            // id is sent.
            return (await new FaxForwarding(clientFactory).FaxForwarding_GetAsync(new FaxForwarding.FaxForwarding_Get_Parameters
            {
                userId = userId
            }, null)).Value;
        }

        public async Task UpdateFaxForwardingConfigAsync(int userId, FaxForwardingConfiguration faxForwardingConfig)
        {
            // Writes the configuration with a POST request, while the CTI update below uses PUT.
            await new FaxForwarding(clientFactory).FaxForwarding_PostAsync(new FaxForwarding.FaxForwarding_Post_Parameters
            {
                userId = userId,
                config = faxForwardingConfig
            }, null);
        }

        public async Task<IEnumerable<FaxForwardingPrinter>> GetAvailablePrinters()
        {
            // The printer list is requested per tenant, so it takes the tenant id and no user id.
            return (await new FaxForwardingPrinters(clientFactory).FaxForwardingPrinters_GetAsync(new FaxForwardingPrinters.FaxForwardingPrinters_Get_Parameters
            {
                tenantId = tenantId
            }, null)).Value;
        }

        public async Task<CtiConfiguration> GetCtiConfiguration(int userId)
        {
            // CTI settings follow the same userId-only pattern as fax forwarding.
            return (await new CTIConfiguration(clientFactory).CTIConfiguration_GetAsync(new CTIConfiguration.CTIConfiguration_Get_Parameters
            {
                userId = userId
            }, null)).Value;
        }

        public async Task UpdateCtiConfiguration(int userId, CtiConfiguration configuration)
        {
            await new CTIConfiguration(clientFactory).CTIConfiguration_PutAsync(new CTIConfiguration.CTIConfiguration_Put_Parameters
            {
                userId = userId,
                ctiConfiguration = configuration
            }, null);
        }

        public async Task<IEnumerable<Number>> GetOwnNumbersAsync(int userId)
        {
            // Numbers is the alias for the OwnNumbers request type; the call sends only userId and
            // returns the Value as is.
            return (await new Numbers(clientFactory).OwnNumbers_GetAsync(new Numbers.OwnNumbers_Get_Parameters
            {
                userId = userId
            }, null)).Value;
        }
    }
}
