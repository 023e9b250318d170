/*
 * Declares location create, read, edit and delete, along with name checks and public access prefix
 * checks. Create returns the new location's int ID, which the get, edit and delete methods then
 * take.
 */
using JetBrains.Annotations;
using System.Collections.Generic;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface ILocationsDP
    {
        LocationInfo GetLocationById(int locationId);
        DomainList<LocationInfo> GetLocations(string name, int page, int pageSize);
        int CreateLocation(LocationInfoWrite location);
        void EditLocation(int locationId, LocationInfoWrite location);
        void DeleteLocation(int locationId);
        /// <summary>
        /// locationId is nullable, so a name can be checked without passing an existing location's
        /// ID.
        /// </summary>
        bool IsValidLocationName(int? locationId, string name);
        PublicAccessPrefixValidationResult ValidatePublicAccessPrefixes(string publicAccessPrefixes);

        /// <summary>
        /// Gets all (non-deleted) locations' name and ID. For populating drop-downs.
        /// </summary>
        [UsedImplicitly]
        List<EntityName> GetLocationNames();
    }
}
