/*
 * Manages the tenant's locations: it reads, lists, creates, edits and deletes them through the
 * location enumeration from libManager, and adds helpers for name uniqueness, public access prefix
 * validation and location name lists. Reads build a LocationInfoConversion from the global default
 * location ID and the internal number enumeration, then convert each LocationEntry with it. Writes
 * copy a LocationInfoWrite onto an entry, resolve the undeliverable-calls number to an internal
 * number ID, and persist the entry. Only after that do they apply the default-location flag.
 * Public access prefixes are passed as one string joined by a shared delimiter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain.Extensions;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.Domain.Validators;
using TorveRia.Data;
using TorveRia.Proxies.InternalNumbers;
using TorveRia.Proxies.Locations;
using TorveRia.Proxies.PortBundle;
using TorveRia.Proxies.Users;
using InternalNumberEntry = TorveRia.Proxies.InternalNumbers.InternalNumberEntry;
using ValueLists = TorveRia.Proxies.Locations.ValueLists;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class LocationsDP : DataProvider, ILocationsDP
    {
        /// <summary>
        /// The one delimiter used to join prefixes on reads and to split them on create, edit and
        /// validation; changing it changes how every existing prefix string is split.
        /// </summary>
        private const string publicAccessPrefixDelimiter = ";";

        public LocationsDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public LocationInfo GetLocationById(int locationId)
        {
            LocationEntry locationEntry = libManager.GetLocationEnum().GetLocationEntry(locationId);
            LocationInfoConversion locationInfoConversion = new LocationInfoConversion(libManager.GetGlobalConfigItems().DefautLocationID, libManager.GetInternalNumberEnum());
            return locationInfoConversion.FromLocationEntry(locationEntry, this, publicAccessPrefixDelimiter);
        }

        public DomainList<LocationInfo> GetLocations(string name, int page, int pageSize)
        {
            LocationEnum locationEnum = libManager.GetLocationEnum();
            // Loads every location into PrimaryCollection with an empty ordering; name filtering
            // and paging then work on this in-memory list.
            locationEnum.ExecuteAllFilter(new OrderByList());
            List<LocationEntry> locations = locationEnum.PrimaryCollection.Cast<LocationEntry>().ToList();
            // Names shorter than three characters are ignored, so "Be" returns all locations while
            // "Ber" keeps only names starting with "ber", compared after invariant lowercasing of
            // both sides.
            if (!string.IsNullOrEmpty(name) && name.Length >= 3)
            {
                locations = locations.Where(l => l.Name.ToLowerInvariant().StartsWith(name.ToLowerInvariant())).ToList();
            }
            LocationInfoConversion locationInfoConverter = new LocationInfoConversion(libManager.GetGlobalConfigItems().DefautLocationID, libManager.GetInternalNumberEnum());
            // The whole filtered list is converted and handed to DomainList together with page,
            // pageSize and the versioned route for tenant/locations.
            return new DomainList<LocationInfo>(locations.Select(x => locationInfoConverter.FromLocationEntry(x, this, publicAccessPrefixDelimiter)).ToList(), page, pageSize, DetermineRouteForVersion("tenant/locations"), UrlHelper);
        }

        public int CreateLocation(LocationInfoWrite location)
        {
            LocationEnum locationEnum = libManager.GetLocationEnum();
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();

            // Null or empty dialing fields become empty strings instead of null; Name and
            // TimeZoneId are copied as given.
            LocationEntry newLocation = new LocationEntry
            {
                AreaCode = string.IsNullOrEmpty(location.AreaCode) ? "" : location.AreaCode,
                CountryCode = string.IsNullOrEmpty(location.CountryCode) ? "" : location.CountryCode,
                InternationalCallPrefix = string.IsNullOrEmpty(location.InternationalCallPrefix) ? "" : location.InternationalCallPrefix,
                LongDistCallPrefix = string.IsNullOrEmpty(location.LongDistCallPrefix) ? "" : location.LongDistCallPrefix,
                SystemTimeZoneID = location.TimeZoneId,
                Name = location.Name,
            };

            // When no limit is given the property is left untouched on the new entry, whereas
            // EditLocation explicitly sets it to null.
            if (location.MaxInterlocationCalls.HasValue)
            {
                newLocation.MaxInterlocationCalls = location.MaxInterlocationCalls.Value;
            }

            // An empty description is stored as null rather than as an empty string.
            if (string.IsNullOrEmpty(location.Description))
            {
                newLocation.SetDescriptionNull();
            }
            else
            {
                newLocation.Description = location.Description;
            }

            if (!string.IsNullOrEmpty(location.UndeliverableCallsNumber))
            {
                // An unknown number aborts creation with NotFoundException before anything is
                // stored; if the filter matches several entries, the first one's ID is used.
                internalNumberEnum.ExecuteNumberFilter(location.UndeliverableCallsNumber, new OrderByList());

                if (internalNumberEnum.PrimaryCollection.Count == 0)
                {
                    throw new NotFoundException("Undeliverable calls number not found.");
                }
                newLocation.InternalNumberIDForUndeliverableCalls = ((InternalNumberEntry)internalNumberEnum.PrimaryCollection[0]).InternalNumberID;
            }

            // The prefix string may hold several prefixes separated by the delimiter; each one is
            // stored, and the first one also becomes the default, as on edit.
            newLocation.SetPublicAccessPrefixListBySperaratedString(location.PublicAccessPrefix, publicAccessPrefixDelimiter);

            // Adding the entry and calling Update on the enumeration persists it; LocationID is
            // read back from the entry after this.
            locationEnum.PrimaryCollection.Add(newLocation);
            locationEnum.Update();

            // SetAsDefaultLocation runs only after the entry has been stored; a false
            // DefaultLocation does not change the current default.
            if (location.DefaultLocation)
            {
                newLocation.SetAsDefaultLocation();
            }

            return newLocation.LocationID;
        }

        /// <summary>
        /// Edit replaces every field rather than patching: null dialing fields become empty
        /// strings, and a missing description, undeliverable-calls number or interlocation limit is
        /// cleared to null, so callers must send the full state.
        /// </summary>
        public void EditLocation(int locationId, LocationInfoWrite location)
        {
            LocationEnum locationEnum = libManager.GetLocationEnum();
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            LocationEntry locationEntry = locationEnum.GetLocationEntry(locationId);

            locationEntry.AreaCode = location.AreaCode ?? "";
            locationEntry.CountryCode = location.CountryCode ?? "";
            locationEntry.InternationalCallPrefix = location.InternationalCallPrefix ?? "";
            locationEntry.LongDistCallPrefix = location.LongDistCallPrefix ?? "";
            locationEntry.SystemTimeZoneID = location.TimeZoneId;
            locationEntry.Name = location.Name;

            if (string.IsNullOrEmpty(location.Description))
            {
                locationEntry.SetDescriptionNull();
            }
            else
            {
                locationEntry.Description = location.Description;
            }

            if (!string.IsNullOrEmpty(location.UndeliverableCallsNumber))
            {
                internalNumberEnum.ExecuteNumberFilter(location.UndeliverableCallsNumber, new OrderByList());

                if (internalNumberEnum.PrimaryCollection.Count == 0)
                {
                    throw new NotFoundException("Undeliverable calls number not found.");
                }
                locationEntry.InternalNumberIDForUndeliverableCalls = ((InternalNumberEntry)internalNumberEnum.PrimaryCollection[0]).InternalNumberID;
            }
            else
            {
                locationEntry.SetInternalNumberIDForUndeliverableCallsNull();
            }

            locationEntry.SetPublicAccessPrefixListBySperaratedString(location.PublicAccessPrefix, publicAccessPrefixDelimiter);

            if (location.MaxInterlocationCalls.HasValue)
            {
                locationEntry.MaxInterlocationCalls = location.MaxInterlocationCalls.Value;
            }
            else
            {
                locationEntry.SetMaxInterlocationCallsNull();
            }

            // Saves the edited entry before any default change is applied.
            locationEntry.Update(true);

            // Sending DefaultLocation as false never unsets an existing default; only true changes
            // it.
            if (location.DefaultLocation)
            {
                locationEntry.SetAsDefaultLocation();
            }
        }

        /// <summary>
        /// Three guards run before removal, each failing with a 400 ManagementApiException: the
        /// location is the global default, it has its own undeliverable-calls number set, or a
        /// BotLink trunk's port bundle points to it.
        /// </summary>
        public void DeleteLocation(int locationId)
        {
            LocationEnum locationEnum = libManager.GetLocationEnum();
            LocationEntry locationEntry = locationEnum.GetLocationEntry(locationId);

            int defaultLocationId = libManager.GetGlobalConfigItems().DefautLocationID;
            if (locationEntry.LocationID == defaultLocationId)
            {
                throw new ManagementApiException(System.Net.HttpStatusCode.BadRequest, "Cannot delete default location");
            }
            // The undeliverable-calls number must first be cleared, e.g. by an EditLocation call
            // with an empty UndeliverableCallsNumber, before the location can be deleted.
            if (!locationEntry.IsInternalNumberIDForUndeliverableCallsNull)
            {
                throw new ManagementApiException(System.Net.HttpStatusCode.BadRequest, "Cannot delete location configured for 'Route undeliverable calls to'");
            }
            if (LocationIsAssignedToBotLinkTrunk(locationId))
            {
                throw new ManagementApiException(System.Net.HttpStatusCode.BadRequest, "Cannot delete location configured for BotLink");
            }

            locationEnum.PrimaryCollection.Remove(locationEntry);
            locationEnum.Update();
        }

        /// <summary>
        /// Walks every BotLink info, loads its port bundle by ID and returns true at the first
        /// bundle whose LocationID matches; bundles that come back null are skipped.
        /// </summary>
        private bool LocationIsAssignedToBotLinkTrunk(int locationId)
        {
            var portBundleEnum = libManager.GetPortBundleEnum();
            var botLinkInfo = portBundleEnum.GetBotLinkInfos();
            foreach (BotLinkInfo item in botLinkInfo)
            {
                int portBundleId = item.PortBundleId;
                var portBundleEntry = portBundleEnum.GetBundleEntry(portBundleId, false);

                if (portBundleEntry != null && portBundleEntry.LocationID == locationId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when no other location has exactly this name; the comparison is case-sensitive. A
        /// null locationId becomes 0, so for a new location every entry is compared. Example with
        /// location 5 named "Berlin": (5, "Berlin") gives true, (null, "Berlin") false, (7,
        /// "berlin") true.
        /// </summary>
        public bool IsValidLocationName(int? locationId, string name)
        {
            LocationEnum locationEnum = libManager.GetLocationEnum();
            locationEnum.ExecuteAllFilter(new OrderByList());
            var allLocations = locationEnum.PrimaryCollection.Cast<LocationEntry>();
            return !allLocations.Where(l => l.LocationID != (locationId ?? 0) && l.Name == name).Any();
        }

        public PublicAccessPrefixValidationResult ValidatePublicAccessPrefixes(string publicAccessPrefixes)
        {
            PublicAccessPrefixValidationOutcome validationResult = PublicAccessPrefixValidationOutcome.OK;
            var validator = new PublicAccessPrefixValidator(libManager);
            // Empty pieces are dropped, so "0;;00" yields ["0", "00"], and an empty input yields
            // OK with an empty InvalidValue.
            var prefixes = publicAccessPrefixes.Split(new string[] { publicAccessPrefixDelimiter }, StringSplitOptions.RemoveEmptyEntries);
            var index = 0;
            // Prefixes are validated in order and the loop stops at the first failure; index
            // advances only on success, so it then points at the failing prefix. Example: for
            // ["0", "00", "x"] with "00" rejected, index stays 1 and InvalidValue is "00".
            while (index < prefixes.Length && validationResult == PublicAccessPrefixValidationOutcome.OK)
            {
                validationResult = validator.Validate(prefixes[index]);
                if (validationResult == PublicAccessPrefixValidationOutcome.OK)
                {
                    index++;
                }
            }
            return new PublicAccessPrefixValidationResult()
            {
                ValidationResult = validationResult,
                InvalidValue = validationResult != PublicAccessPrefixValidationOutcome.OK ? prefixes[index] : string.Empty
            };
        }

        /// <summary>
        /// Names come from the user enumeration's value list for LocationID, not from the location
        /// enumeration, and the list key passed on is that enum member's name.
        /// </summary>
        public List<EntityName> GetLocationNames()
        {
            UserEnum userEnum = libManager.GetUserEnum();
            var entityNames = userEnum.getValueLists(TorveRia.Proxies.Users.ValueLists.LocationID);
            return EntityNamesHelper.GetEntityNames(entityNames, TorveRia.Proxies.Users.ValueLists.LocationID.ToString());
        }
    }
}
