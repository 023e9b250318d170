/*
 * Keeps, in memory, the contacts found for earlier search terms, so that a new term can be
 * answered from a cached term it contains. Terms are lowercased with the current culture on every
 * path. Each cached item maps a contact's EntryId to the contact, so adding the same contact again
 * replaces it instead of duplicating it. AddNewEntry creates or extends items and evicts when the
 * cache is full, AddEntryToRelevantSearchResults pushes a contact into every matching item, and
 * FindSearchResult picks the closest item and refreshes its LastHitUtc, which drives eviction.
 */
namespace OutlookAccessLib
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class SearchResultsCache
    {
        private readonly ConcurrentDictionary<string, SearchResultsCacheItem> cachedSearchResults = new ConcurrentDictionary<string, SearchResultsCacheItem>();
        /// <summary>
        /// Cap on distinct search terms; AddNewEntry evicts until the count is below this before it
        /// inserts a new term.
        /// </summary>
        private const int SEARCH_RESULTS_CACHE_MAX = 512;

        /// <summary>
        /// Returns true with the cached item whose term is the longest one contained in searchTerm;
        /// isPartialMatch stays true unless the two terms are equal, and is also true when nothing
        /// is found.
        /// </summary>
        public bool FindSearchResult(string searchTerm, out SearchResultsCacheItem cacheItemFound, out bool isPartialMatch)
        {
            cacheItemFound = null;
            isPartialMatch = true;
            if (string.IsNullOrWhiteSpace(searchTerm)) return false;
            int iBestDif = 100000;

            searchTerm = searchTerm.ToLower(CultureInfo.CurrentCulture);

            foreach (var searchResult in this.cachedSearchResults)
            {
                // Only cached terms that occur inside the search term qualify; e.g. the key "mei"
                // qualifies for "meier", but "meiers" does not.
                if (searchTerm.IndexOf(searchResult.Key, StringComparison.CurrentCulture) < 0) continue;
                //remove obsolete entries before any further processing
                searchResult.Value.RemoveObsolete();
                // Items left empty after pruning are skipped, so a term with no live contacts
                // never answers a search.
                if (searchResult.Value.Contacts.Count < 1) continue;
                // The length difference is how many characters the search term adds; e.g. "meier"
                // against keys "me" (3) and "mei" (2) picks "mei".
                var iThisDif = searchTerm.Length - searchResult.Key.Length;
                if (iThisDif == 0) //direkter Treffer!
                {
                    cacheItemFound = searchResult.Value;
                    isPartialMatch = false;
                    break;
                }

                if (iThisDif < iBestDif)
                {
                    cacheItemFound = searchResult.Value;
                    iBestDif = iThisDif;
                }
            }

            if (cacheItemFound != null)
            {
                // Refreshing the hit time keeps often-used terms away from the least-recently-used
                // eviction in AddNewEntry.
                cacheItemFound.LastHitUtc = DateTime.UtcNow;
                return true;
            }
            return false;
        }

        //cached search results
        public void AddNewEntry(string searchTerm, ContactWrapper contact)
        {
            if (string.IsNullOrWhiteSpace(searchTerm) || contact == null || contact.IsObsolete)
            {
                return;
            }

            searchTerm = searchTerm.ToLower(CultureInfo.CurrentCulture);
            // An existing term gets the contact added or replaced by EntryId, and its hit time is
            // left unchanged.
            if (this.cachedSearchResults.TryGetValue(searchTerm, out var existingCacheItem))
            {
                existingCacheItem.Contacts[contact.EntryId] = contact;
                return;
            }


            // Loops until there is room, removing empty items first and then the item with the
            // oldest LastHitUtc; a failed TryRemove breaks out so that the loop cannot spin.
            while (this.cachedSearchResults.Count >= SEARCH_RESULTS_CACHE_MAX)
            {
                //clean up to make room for new entry
                //1st delete any entries that are that are empty
                var rmovedEntry = this.cachedSearchResults.FirstOrDefault(kvp => kvp.Value.Contacts.Count < 1);
                // FirstOrDefault yields the default pair when no item is empty, so this comparison
                // detects that none was found.
                if (!rmovedEntry.Equals(default(KeyValuePair<string, SearchResultsCacheItem>)))
                {
                    if(this.cachedSearchResults.TryRemove(rmovedEntry.Key, out var removedSearchResultsCacheItem)) continue;
                    break;
                }

                //2nd find and delete element that has not been used for the longest
                var rmovedLastEntry = this.cachedSearchResults.Aggregate((kvpA, kvpB) => kvpA.Value.LastHitUtc < kvpB.Value.LastHitUtc ? kvpA : kvpB);
                if (!this.cachedSearchResults.TryRemove(rmovedLastEntry.Key, out var removedSearchResultsCacheItem2)) break;
            }

            //add new entry
            SearchResultsCacheItem searchResultsCacheitem = new SearchResultsCacheItem(searchTerm);
            searchResultsCacheitem.Contacts[contact.EntryId] = contact;
            this.cachedSearchResults[searchTerm] = searchResultsCacheitem;
        }

        /// <summary>
        /// Adds a newly known contact to each cached term for which contact.FindFragment returns
        /// true, so cached results stay current; hit times are not changed.
        /// </summary>
        public void AddEntryToRelevantSearchResults(ContactWrapper contact)
        {
            if (contact == null || contact.IsObsolete)
            {
                return;
            }

            foreach (var searchResult in this.cachedSearchResults)
            {
                if (contact.FindFragment(searchResult.Key))
                {
                    searchResult.Value.Contacts[contact.EntryId] = contact;
                }
            }
        }
    }

    public class SearchResultsCacheItem
    {
        public string SearchString { get; }
        public ConcurrentDictionary<string, ContactWrapper> Contacts { get; }

        public DateTime LastHitUtc { get; set; }

        public SearchResultsCacheItem(string searchTerm)
        {
            SearchString = searchTerm == null ? string.Empty : searchTerm.ToLower(CultureInfo.CurrentCulture);
            Contacts = new ConcurrentDictionary<string, ContactWrapper>();
            // Starting LastHitUtc at creation makes a new item count as just used when eviction
            // looks for the oldest one.
            this.LastHitUtc = DateTime.UtcNow;
        }

        public void RemoveObsolete()
        {
            // Keys are collected into a list first and removed afterwards, so the dictionary is
            // not changed while the query runs over it.
            var obsoleteKeys = this.Contacts.Where(kvp => kvp.Value.IsObsolete).Select(kvp => kvp.Key).ToList();

            foreach (var obsoleteKey in obsoleteKeys)
            {
                this.Contacts.TryRemove(obsoleteKey, out var removedContact);
            }
        }
    }
}
