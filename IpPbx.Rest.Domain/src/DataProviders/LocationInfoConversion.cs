/*
 * Turns a location record into a LocationInfo for the REST layer. It builds the resource URL
 * through the data provider and joins the public access prefixes with a caller-given delimiter. A
 * location is flagged as the default when its ID equals the ID passed to the constructor. The
 * undeliverable-calls number is resolved by filtering the shared InternalNumberEnum by ID, so each
 * call changes that enum's filter state before reading its primary collection.
 */
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.InternalNumbers;
using TorveRia.Proxies.Locations;

namespace IpPbx.Rest.Domain.DataProviders
{
    internal class LocationInfoConversion
    {
        private readonly int defaultLocationId;
        private readonly InternalNumberEnum internalNumberEnum;

        public LocationInfoConversion(int defaultLocationId, InternalNumberEnum internalNumberEnum)
        {
            this.defaultLocationId = defaultLocationId;
            this.internalNumberEnum = internalNumberEnum;
        }

        public LocationInfo FromLocationEntry(LocationEntry locationEntry, DataProvider dataProvider, string publicAccessPrefixDelimiter)
        {
            return new LocationInfo
            {
                Url = dataProvider.GetRouteForVersion("tenant/locations", locationEntry.LocationID),
                AreaCode = locationEntry.AreaCode,
                CountryCode = locationEntry.CountryCode,
                InternationalCallPrefix = locationEntry.InternationalCallPrefix,
                Id = locationEntry.LocationID,
                LongDistCallPrefix = locationEntry.LongDistCallPrefix,
                PublicAccessPrefix = GetPublicAccessPrefix(locationEntry.PublicAccessPrefixEntryCollection, publicAccessPrefixDelimiter),
                Culture = "de-DE",
                DefaultLocation = locationEntry.LocationID == defaultLocationId,
                TimeZoneId = locationEntry.SystemTimeZoneID,
                UndeliverableCallsNumber = GetUndeliverableCallNumber(locationEntry),
                Name = locationEntry.Name,
                Description = locationEntry.Description,
                MaxInterlocationCalls = locationEntry.IsMaxInterlocationCallsNull ? (int?)null : locationEntry.MaxInterlocationCalls,
            };
        }

        /// <summary>
        /// Places the delimiter only between prefixes, so "0" and "9" with "," give "0,9". An empty
        /// collection gives an empty string.
        /// </summary>
        private string GetPublicAccessPrefix(PublicAccessPrefixEntryCollection prefixes, string publicAccessPrefixDelimiter)
        {
            var formattedPrefix = new System.Text.StringBuilder();
            for (var i = 0; i < prefixes.Count; i++)
            {
                formattedPrefix.Append(prefixes[i].Prefix);
                if (i != prefixes.Count - 1)
                {
                    formattedPrefix.Append(publicAccessPrefixDelimiter);
                }
            }
            return formattedPrefix.ToString();
        }

        private string GetUndeliverableCallNumber(LocationEntry locationEntry)
        {
            var undeliverableCallsNumber = string.Empty;
            // An ID of 0 means no number is set, and an empty string is returned.
            if (locationEntry.InternalNumberIDForUndeliverableCalls != 0)
            {
                internalNumberEnum.ExecuteIDFilter(locationEntry.InternalNumberIDForUndeliverableCalls);
                // If the filter finds no row, the result stays empty. Otherwise the first match's
                // number is used.
                if (internalNumberEnum.PrimaryCollection.Count != 0)
                    undeliverableCallsNumber = internalNumberEnum.PrimaryCollection[0].Number;
            }
            return undeliverableCallsNumber;
        }
    }
}
