/*
 * Fetches a location by id through the location enum, throwing NotFoundException when the id
 * matches nothing.
 */
using IpPbx.Rest.Domain.Infrastructure;
using TorveRia.Proxies.Locations;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class LocationEnumExtensions
    {
        public static LocationEntry GetLocationEntry(this LocationEnum locationEnum, int locationId)
        {
            return GetValidatedLocationEntry(locationEnum, locationId);
        }

        /// <summary>
        /// Returns nothing; an unknown id is reported only by the exception.
        /// </summary>
        public static void IsValidLocationId(this LocationEnum locationEnum, int locationId)
        {
            GetValidatedLocationEntry(locationEnum, locationId);
        }

        private static LocationEntry GetValidatedLocationEntry(this LocationEnum locationEnum, int locationId)
        {
            // ExecuteIDFilter reloads PrimaryCollection with the matching locations, so the first
            // element is read only after the count check.
            locationEnum.ExecuteIDFilter(locationId);
            if (locationEnum.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException($"Location with Id: {locationId} cannot be found.");
            }

            return locationEnum.PrimaryCollection[0];
        }
    }
}
