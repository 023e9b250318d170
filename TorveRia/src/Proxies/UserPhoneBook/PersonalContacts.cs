/*
 * Answers personal-contact phone book searches and keeps the last server result, so that a
 * narrower follow-up search can be filtered locally instead of being fetched again.
 * SearchInContacts turns the search text and the name/number choices into a query. It asks the
 * single cached entry, through IsMorePreciseQuery, whether its result already covers that query;
 * if so it narrows the cached result with PreciseQuery, and otherwise it fetches from the server
 * and replaces the cache. In both paths each contact becomes a PBXPhoneBookEntry with a localized
 * description built from the federation provider and the number source. ClearCache drops the
 * cached entry, so the next search goes to the server.
 */
using System;
using System.Collections.Generic;
using TorveRia.WSUserPhoneBook;
using TorroTia.Enums;
using TorroTia.Globalization;
using QualilifiedEntityType = TorveRia.WSUserPhoneBook.QualilifiedEntityType;

namespace TorveRia.Proxies.UserPhoneBook
{
    using IpPbx.Configuration.Model.Entities;
    using IpPbx.Configuration.Model.Info;
    using IpPbx.Configuration.Model.Parameters;
    using System.Linq;
    using TorroTia.Tracing;

    /// <summary>
    /// Pairs a query with the result it produced, so that later queries can be checked against it
    /// and answered by filtering that result.
    /// </summary>
    internal class PersonalContactQueryResultCacheEntry
    {
        public PersonalContactQueryResultCacheEntry(PersonalContactQuery query, PersonalContactResult result)
        {
            Query  = query;
            Result = result;
        }

        public PersonalContactQuery Query  { get; set; }
        public PersonalContactResult Result { get; set; }

        /// <summary>
        /// Returns true only when the cached result is sure to hold every match for the new query.
        /// The user must match, the flags must match, and a changed search string must extend the
        /// cached one. For example, cached "mi" with 40 of 100 taken can answer "mil" for a
        /// beginning search, but not "xmi".
        /// </summary>
        public bool IsMorePreciseQuery(PersonalContactQuery query)
        {
            if (Query.UserId != query.UserId)
            {
                return false;
            }

            if (Query.SearchString != query.SearchString)
            {
                if (Query.SearchString == null || query.SearchString == null)
                {
                    return false;
                }

                // A result that filled its Take limit may be cut short, so it cannot be refined.
                // With Take 100, a result of 100 contacts fails here, while a result of 40 goes on
                // to the next checks.
                if(Query.Take <= Result.FederatedContacts.Count)
                {
                    return false;
                }

                if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.ContainsSearch) &&
                    !query.SearchString.Contains(Query.SearchString))
                {
                    return false;
                }

                if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.BeginningSearch) &&
                    !query.SearchString.StartsWith(Query.SearchString))
                {
                    return false;
                }
            }

            // This check also runs when the search strings are equal, so a change between name and
            // number search, or between contains and beginning search, never reuses the cache.
            if (Query.SearchFlags != query.SearchFlags)
            {
                return false;
            }

            ClassTrace.TraceVerbose(nameof(IsMorePreciseQuery), "IsMorePreciseQuery: " + Query.SearchString + ", " + query.SearchString + " => true", System.Array.Empty<object>());
            return true;
        }

        /// <summary>
        /// Filters the cached contacts in place and returns the same Result object, so the cache
        /// itself becomes the narrower result. If the flags name neither names nor numbers, nothing
        /// is filtered.
        /// </summary>
        public PersonalContactResult PreciseQuery(PersonalContactQuery query)
        {
            if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.SearchInName) && query.SearchFlags.HasFlag(PersonalContactSearchFlags.SearchInNumber))
            {
                if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.ContainsSearch))
                {
                    // Contains matching lowercases both sides with the invariant culture.
                    // Beginning matching uses an invariant case-insensitive StartsWith, so both
                    // kinds ignore case.
                    Result.FederatedContacts = Result.FederatedContacts.Where (
                        x => x.CanonicalNumber.ToLowerInvariant().Contains(query.SearchString.ToLowerInvariant()) ||
                             x.ContactName.ToLowerInvariant().Contains(query.SearchString.ToLowerInvariant())).ToList();
                }
                else if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.BeginningSearch))
                {
                    Result.FederatedContacts = Result.FederatedContacts.Where(
                        x => x.CanonicalNumber.StartsWith(query.SearchString, StringComparison.InvariantCultureIgnoreCase) ||
                             x.ContactName.StartsWith(query.SearchString, StringComparison.InvariantCultureIgnoreCase)).ToList();
                }
            }
            else if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.SearchInName))
            {
                if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.ContainsSearch))
                {
                    Result.FederatedContacts = Result.FederatedContacts.Where(
                        x => x.ContactName.ToLowerInvariant().Contains(query.SearchString.ToLowerInvariant())).ToList();
                }
                else if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.BeginningSearch))
                {
                    Result.FederatedContacts = Result.FederatedContacts.Where(
                        x => x.ContactName.StartsWith(query.SearchString, StringComparison.InvariantCultureIgnoreCase)).ToList();
                }
            }
            else if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.SearchInNumber))
            {
                if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.ContainsSearch))
                {
                    Result.FederatedContacts = Result.FederatedContacts.Where(
                        x => x.CanonicalNumber.ToLowerInvariant().Contains(query.SearchString.ToLowerInvariant())).ToList();
                }
                else if (query.SearchFlags.HasFlag(PersonalContactSearchFlags.BeginningSearch))
                {
                    Result.FederatedContacts = Result.FederatedContacts.Where(
                        x => x.CanonicalNumber.StartsWith(query.SearchString, StringComparison.InvariantCultureIgnoreCase)).ToList();
                }
            }

            // Records the narrower string, so a later query is compared against what the cache now
            // holds. A return to a shorter string then fails IsMorePreciseQuery and goes to the
            // server.
            Query.SearchString = query.SearchString;
            return Result;
        }

        internal static STraceInfo ClassTrace = new STraceInfo(TorroTia.Tracing.TraceModules.PB_WSCLIENT_TRACE_MODULE, typeof(PersonalContactQueryResultCacheEntry));
    }

    internal class PersonalContacts
    {
        internal static STraceInfo ClassTrace   = new STraceInfo(TorroTia.Tracing.TraceModules.PB_WSCLIENT_TRACE_MODULE, typeof(PersonalContacts));
        /// <summary>
        /// Holds one entry shared by all callers of this static class. IsMorePreciseQuery checks
        /// the user ID before any reuse.
        /// </summary>
        internal static PersonalContactQueryResultCacheEntry _lastQuery = null;

        /// <summary>
        /// search must not be null, because StartsWith is called on it. At most 100 contacts are
        /// requested. If neither name nor number search is chosen, only the contains or beginning
        /// flag is set.
        /// </summary>
        internal static List<PBXPhoneBookEntry> SearchInContacts(UserPhoneBookEnum userPhoneBookEnum, int UserId, string search, bool searchInNames, bool searchInNumbers)
        {
            var result = new List<PBXPhoneBookEntry>();
            var query = new PersonalContactQuery() { UserId = UserId, SearchString = search, Take = 100 };

            ClassTrace.TraceVerbose("SearchInContacts", "search " + search);

            if (searchInNames && searchInNumbers)
            {
                query.SearchFlags = PersonalContactSearchFlags.SearchInName | PersonalContactSearchFlags.SearchInNumber;
            }
            else if (searchInNames)
            {
                query.SearchFlags = PersonalContactSearchFlags.SearchInName;
            }
            else if (searchInNumbers)
            {
                query.SearchFlags = PersonalContactSearchFlags.SearchInNumber;
            }

            // The wildcard test uses the raw text before the % and _ characters are stripped.
            // "%mil%" becomes a contains search for "mil", while "mil" or "mil%" becomes a
            // beginning search for "mil".
            if (search.StartsWith("%") && search.EndsWith("%"))
            {
                query.SearchFlags |= PersonalContactSearchFlags.ContainsSearch;
            }
            else
            {
                query.SearchFlags |= PersonalContactSearchFlags.BeginningSearch;
            }

            // remove chars used in column and contact search
            query.SearchString = query.SearchString.Replace("%", "").Replace("_", "");

            // The cache check runs on this local copy. The description below also takes the
            // endpoint type from it, not from the static field.
            var lastQuery = _lastQuery;
            if (lastQuery != null && lastQuery.IsMorePreciseQuery(query))
            {
                result = _lastQuery.PreciseQuery(query).FederatedContacts.Select(
                    x =>
                    new PBXPhoneBookEntry(
                        new TPBXPhoneBookEntry()
                        {
                            m_Name = x.ContactName,
                            m_Name_Is_Null = false,
                            m_Number = x.CanonicalNumber,
                            m_cNumberType = GetNumberType(x.Source),
                            m_UserID = x.UserId,
                            m_UserStatus_Is_Null = true,
                            m_EditableEntryID = x.NumberId,
                            m_Hide = false,
                            m_Description = GetNumberTypeDescription(lastQuery.Result.FederationEndpointType, x)
                        }
                    ) ).ToList();

                // Every returned entry gets the same fixed entity ID, typed as a personal phone
                // book entry.
                result.ForEach(x => x.SetEntityID (new QualilifiedEntityID() { m_iEntityID = 1, m_iSiteID = 1, m_eQualifiedEntityType = QualilifiedEntityType.PersonalPhoneBookentry}));

                ClassTrace.TraceVerbose(nameof(SearchInContacts), $"Return precised query result: {result.Count}");
                return result;
            }

            // A null server result returns an empty list and leaves the previous cache entry in
            // place.
            var queryResult = userPhoneBookEnum.GetPersonalContactsFromServer(query);
            if (queryResult is null)
            {
                return result;
            }

            // The new result replaces the cache before it is converted, so the next search can
            // refine it.
            _lastQuery = new PersonalContactQueryResultCacheEntry(query, queryResult);

            foreach (UserFederatedContactNumber entry in queryResult.FederatedContacts)
            {
                PBXPhoneBookEntry newEntry = new PBXPhoneBookEntry(
                    new TPBXPhoneBookEntry()
                    {
                        m_Name = entry.ContactName,
                        m_Name_Is_Null = false,
                        m_Number = entry.CanonicalNumber,
                        m_cNumberType = GetNumberType(entry.Source),
                        m_UserID = entry.UserId,
                        m_UserStatus_Is_Null = true,
                        m_EditableEntryID = entry.NumberId,
                        m_Description = GetNumberTypeDescription(queryResult.FederationEndpointType, entry),
                        m_Hide = false
                    });

                result.Add(newEntry);
            }

            result.ForEach(x => x.SetEntityID(new QualilifiedEntityID() { m_iEntityID = 1, m_iSiteID = 1, m_eQualifiedEntityType = QualilifiedEntityType.PersonalPhoneBookentry }));

            ClassTrace.TraceVerbose(nameof(SearchInContacts), $"Return new query result: {result.Count}");
            return result;
        }

        internal static void ClearCache()
        {
            _lastQuery = null;
        }

        /// <summary>
        /// A null or empty source gives None, a source starting with "People" gives People, and any
        /// other source gives ExtDir.
        /// </summary>
        private static QualilifiedEntityNumberType GetNumberType (string source)
        {
            if (string.IsNullOrEmpty (source))
            {
                return QualilifiedEntityNumberType.None;
            }

            if (source.StartsWith ("People"))
            {
                return QualilifiedEntityNumberType.People;
            }

            return QualilifiedEntityNumberType.ExtDir;
        }

        /// <summary>
        /// Builds the text shown with a contact. It names the provider and the localized number
        /// kind, and it is empty unless the endpoint is M365 or Google and the source maps to
        /// People or ExtDir.
        /// </summary>
        private static string GetNumberTypeDescription(FederationEndpointType federationEndpointType, UserFederatedContactNumber federatedContactNumber)
        {
            var type = GetNumberType(federatedContactNumber.Source);
        

            string iss;
            switch (federationEndpointType)
            {
                case FederationEndpointType.M365:
                    iss = "M365";
                    break;
                case FederationEndpointType.Google:
                    iss = "Google";
                    break;
                default:
                    iss = string.Empty;
                    break;
            }

            if (string.IsNullOrEmpty(iss))
            {
                return string.Empty;
            }

            // The resource key is the number type prefixed with "IDS_". It is looked up even when
            // the source type later leads to an empty description.
            var numType = SResourceManager.Localize("IDS_" + federatedContactNumber.NumberType);

            if (type == QualilifiedEntityNumberType.People)
            {
                return SResourceManager.Localize(SStringResources.IDS_SEARCH_ADDRESSBOOKNUMBER_WITH_PEOPLE_DESCRIPTION, numType, iss);
            }
            else if (type == QualilifiedEntityNumberType.ExtDir)
            {
                return SResourceManager.Localize(SStringResources.IDS_SEARCH_ADDRESSBOOKNUMBER_WITH_EXTDIR_DESCRIPTION, numType, iss);
            }

            // Reached only when the source is empty, so the number type is None.
            return string.Empty;
        }

    }
}
