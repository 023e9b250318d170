using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Location management.
    /// </summary>
    public interface ILocationsService
    {
        /// <summary>
        /// Returns the new location's int id.
        /// </summary>
        Task<int> CreateLocationAsync(LocationInfoWrite location);

        Task<IEnumerable<LocationInfo>> GetLocationsAsync();

        /// <summary>
        /// locationId is nullable so a name can be checked before the location exists.
        /// </summary>
        Task<bool> IsValidName(int? locationId, string locationName);

        Task DeleteLocationAsync(int locationId);

        Task<LocationInfo> GetLocationById(int locationId);

        Task UpdateLocationAsync(int locationId, LocationInfoWrite location);

        /// <summary>
        /// Validates the public access prefix.
        /// </summary>
        /// <returns>The validation result for the public access prefix.</returns>
        Task<PublicAccessPrefixValidationResult> ValidatePublicAccessPrefix(string publicAccessPrefix);

        /// <summary>
        /// Gets a list of FE timezones
        /// </summary>
        Task<List<System.TimeZoneInfo>> GetTimezones();

        /// <summary>
        /// Get a list of all location names
        /// </summary>
        Task<IEnumerable<EntityName>> GetLocationNames();
    }
}
