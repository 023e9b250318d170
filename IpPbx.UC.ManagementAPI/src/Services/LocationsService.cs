/*
 * Wraps the tenant-scoped location endpoints of the management client behind ILocationsService:
 * creating, listing, reading, updating and deleting locations, checking names and public access
 * prefixes, and fetching time zones and location names. The tenant id and client factory are fixed
 * at construction and shared by every call. Each method builds a new request object from the
 * factory and fills a parameter object with the tenant id plus its own arguments. It then awaits
 * the call and unwraps Value from the response. No state changes between calls, so the methods can
 * be called in any order.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class LocationsService : ILocationsService
    {
        /// <summary>
        /// Set once in the constructor, and every tenant-bound request below sends this id, so one
        /// instance serves exactly one tenant.
        /// </summary>
        private readonly int tenantId;
        /// <summary>
        /// Handed to each request object, which is created fresh per call rather than kept in a
        /// field.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public LocationsService(int tenantId, IClientFactory clientFactory)
        {
            this.tenantId = tenantId;
            this.clientFactory = clientFactory;
        }

        public async Task<int> CreateLocationAsync(LocationInfoWrite location)
        {
            // Passes null as the second argument to the request, as every call in this class does,
            // and returns the integer Value the server sends back.
            return (await new Locations(clientFactory).Locations_PostAsync(new Locations.Locations_Post_Parameters
                                                                           {
                                                                               tenantId = tenantId,
                                                                               location = location
                                                                           }, null)).Value;
        }

        public async Task<IEnumerable<LocationInfo>> GetLocationsAsync()
        {
            // Asks for page 1 with a page size of int.MaxValue so the whole list arrives in one
            // page, then drops the paged wrapper and keeps only Results.
            var locations = (await new Locations(clientFactory).Locations_GetAsync(new Locations.Locations_Get_Parameters
            {
                name = string.Empty,
                tenantId = tenantId,
                page = 1,
                pageSize = int.MaxValue
            }, null)).Value.Results;
            // ToList builds a new list from the results, so callers get a materialised collection
            // rather than the raw Results sequence.
            return locations.ToList();
        }

        public async Task<bool> IsValidName(int? locationId, string locationName)
        {
            // Forwards locationId as given, null included, together with the name and tenant id,
            // and returns the server's boolean answer unchanged; no checking happens locally.
            return (await new LocationValidation(clientFactory).LocationValidation_GetAsync(new LocationValidation.LocationValidation_Get_Parameters
                                                                                            {
                                                                                                tenantId = tenantId,
                                                                                                locationId = locationId,
                                                                                                locationName = locationName
                                                                                            }, null)).Value;
        }

        public async Task DeleteLocationAsync(int locationId)
        {
            await new Locations(clientFactory).Locations_DeleteAsync(new Locations.Locations_Delete_Parameters
                                                                     {
                                                                         tenantId = tenantId,
                                                                         locationId = locationId
                                                                     }, null);
        }

        public async Task<LocationInfo> GetLocationById(int locationId)
        {
            // The variable holds a single LocationInfo read by id, not a collection, and it is
            // returned as is.
            var locations = (await new Locations(clientFactory).Locations_GetByLocationIdAsync(new Locations.Locations_GetByLocationId_Parameters
                                                                                               {
                                                                                                   tenantId = tenantId,
                                                                                                   locationId = locationId
                                                                                               }, null)).Value;
            return locations;
        }

        public async Task UpdateLocationAsync(int locationId, LocationInfoWrite location)
        {
            // locationId is sent separately from the location body; the response is awaited but
            // nothing is returned to the caller.
            await new Locations(clientFactory).Locations_PutAsync(new Locations.Locations_Put_Parameters
                                                                  {
                                                                      tenantId = tenantId,
                                                                      locationId = locationId,
                                                                      location = location
                                                                  }, null);
        }

        public async Task<PublicAccessPrefixValidationResult> ValidatePublicAccessPrefix(string publicAccessPrefix)
        {
            // Returns the structured validation result from the server unchanged, leaving its
            // interpretation to the caller.
            var prefixValidation = (await new PublicAccessPrefixValidation(clientFactory).PublicAccessPrefixValidation_GetAsync(new PublicAccessPrefixValidation.PublicAccessPrefixValidation_Get_Parameters
                                                                                                                                {
                                                                                                                                    tenantId = tenantId,
                                                                                                                                    publicAccessPrefix = publicAccessPrefix
                                                                                                                                }, null)).Value;
            return prefixValidation;
        }

        public async Task<List<System.TimeZoneInfo>> GetTimezones()
        {
            // Unlike the methods above, this request takes no parameters, so the tenant id is not
            // sent; the Value comes back as a list of System.TimeZoneInfo.
            return (await new Client.Requests.tenant.Timezones(clientFactory).Timezones_GetAsync()).Value;
        }

        public async Task<IEnumerable<EntityName>> GetLocationNames()
        {
            // Also sent without the tenant id or any filter, and the Value is returned as the
            // IEnumerable of EntityName the endpoint yields.
            return (await new Client.Requests.tenant.LocationNames(clientFactory).LocationNames_GetAsync()).Value;
        }
    }
}
