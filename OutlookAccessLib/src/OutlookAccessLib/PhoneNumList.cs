/*
 * Keeps an in-memory index of Outlook contacts, as two dictionaries keyed by entry id: private
 * contacts from the selected folders, and global address list entries. Load rebuilds both into
 * fresh dictionaries, either inline or on a background task, and swaps them in under the lock. A
 * newer load cancels an older one and waits for it to finish. Every replaced wrapper is marked
 * obsolete, so lookups skip stale ones. Once indexed, Outlook item events on the default contacts
 * folder add or refresh single private contacts, and a removal reindexes all of them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IpPbx.Client.Plugin.Outlook.RegistrySettings;
using Microsoft.Office.Interop.Outlook;
using TorroTia.Tracing;

namespace OutlookAccessLib
{
    /// <summary>The contact index: what a call, a search or a lookup by id is answered from.</summary>
    public interface IPhoneNumList : IDisposable
    {
        /// <summary>False until the private contacts (and the global address list, when used) are indexed.</summary>
        bool ListsLoaded { get; }

        /// <summary>The contact with the best (shortest) match of the number; private contacts win over global ones.</summary>
        bool FindEntry(string number, bool exactMatch, bool searchInTrunk, bool includeGlobal, out ContactWrapperExtract extract);

        /// <summary>
        /// Returns null for a blank id, an unknown id or an obsolete contact.
        /// </summary>
        ContactWrapper GetById(string entryId, bool isPrivate);

        IEnumerable<ContactWrapper> GetManyByName(string name);

        bool FulltextSearchInContacts(string searchText, Dictionary<string, NamedNumberWithDescription> foundNamedNumbers);

        bool FindPrivateByIdOrName(string entryId, string name, out string resolvedName, out string outlookEntryId, out string storeId);

        bool FindGlobalByIdOrName(string entryId, string name, out string resolvedName, out string outlookEntryId, out string storeId);

        void AddPrivateContact(ContactItem contact, string storeId, bool isChange);

        void ChangeConfig(OutlookAddinOptions config, GalOptions galConfig);
    }

    /// <summary>
    /// Indexes the contacts of the default and the selected Outlook contact folders and, when the options say so, the
    /// global address list; with EnableAsyncIndexing on a background task. Follows the default contacts folder's changes
    /// when ReflectChangesOfDefaultFolder is set, and indexes again when the contact-related options change.
    /// </summary>
    public sealed class PhoneNumList : IPhoneNumList, IPhoneNumListContactEvents
    {
        /// <summary>
        /// Trace output for indexing and contact changes, under the "Outlook" switch.
        /// </summary>
        private static readonly STraceInfo Log = new STraceInfo(new TraceSwitch("Outlook", "Outlook", "2"), typeof(PhoneNumList), true);

        /// <summary>
        /// Guards config swaps, the canceller, the monitor and the final swap of a load; readers of
        /// the dictionaries do not take it.
        /// </summary>
        private readonly object sync = new object();
        /// <summary>
        /// Replaced as a whole by Replace and read without locking; readers hold whichever
        /// dictionary they started on.
        /// </summary>
        private ConcurrentDictionary<string, ContactWrapper> privateContacts = new ConcurrentDictionary<string, ContactWrapper>();
        private ConcurrentDictionary<string, ContactWrapper> globalContacts = new ConcurrentDictionary<string, ContactWrapper>();
        /// <summary>
        /// Earlier full-text results, used to narrow later searches; a completed load starts a new
        /// cache, and added private contacts are fed into it.
        /// </summary>
        private SearchResultsCache searchCache = new SearchResultsCache();
        private OutlookAddinOptions config;
        private GalOptions galConfig;
        /// <summary>
        /// Cancels the load in progress when a newer load starts or on Dispose.
        /// </summary>
        private CancellationTokenSource canceller;
        /// <summary>
        /// The last started load; the next load waits for it, so two loads never run their work at
        /// once.
        /// </summary>
        private Task loading = Task.FromResult(0);
        private Items monitoredItems;
        /// <summary>
        /// Store id given to contacts added or changed through the item events.
        /// </summary>
        private string monitoredStoreId;
        /// <summary>
        /// Volatile, because it is set by the loading task and read by callers on other threads.
        /// </summary>
        private volatile bool listsLoaded;

        /// <summary>
        /// Indexing starts at once; without EnableAsyncIndexing the constructor returns only after
        /// the index is built.
        /// </summary>
        public PhoneNumList(OutlookAddinOptions config, GalOptions galConfig)
        {
            this.config = config ?? new OutlookAddinOptions();
            this.galConfig = galConfig ?? new GalOptions();
            Load();
        }

        public bool ListsLoaded => listsLoaded;

        public bool FindEntry(string number, bool exactMatch, bool searchInTrunk, bool includeGlobal, out ContactWrapperExtract extract)
        {
            extract = null;
            var best = -1;
            // Private contacts come first, so at equal distance the private match is kept.
            var lists = includeGlobal ? new[] { privateContacts, globalContacts } : new[] { privateContacts };
            foreach (var contact in lists.SelectMany(l => l.Values))
            {
                var distance = contact.FindNumber(number, exactMatch, searchInTrunk, out var found);
                // A negative distance means no match, and a smaller one replaces the best so far.
                // For example, private distance 2 and global distance 0 return the global entry,
                // while 1 and 1 keep the private one.
                if (distance >= 0 && (best < 0 || distance < best))
                {
                    best = distance;
                    extract = found;
                }
            }

            return extract != null;
        }

        public ContactWrapper GetById(string entryId, bool isPrivate)
        {
            if (string.IsNullOrWhiteSpace(entryId))
            {
                return null;
            }

            return (isPrivate ? privateContacts : globalContacts).TryGetValue(entryId, out var contact) && !contact.IsObsolete ? contact : null;
        }

        public IEnumerable<ContactWrapper> GetManyByName(string name)
        {
            // A blank name returns every contact that is not obsolete; the list is sorted by name,
            // ignoring case, and copied, so later index swaps do not change it.
            return privateContacts.Values.Concat(globalContacts.Values)
                .Where(c => !c.IsObsolete && (string.IsNullOrWhiteSpace(name) || c.FindFragment(name.Trim())))
                .OrderBy(c => c.Name, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        public bool FulltextSearchInContacts(string searchText, Dictionary<string, NamedNumberWithDescription> foundNamedNumbers)
        {
            // Before the first load completes, a search reports nothing rather than searching a
            // partial index.
            if (!listsLoaded || string.IsNullOrWhiteSpace(searchText) || foundNamedNumbers == null)
            {
                return false;
            }

            // A cached earlier search whose term is part of this one narrows the contacts to look at.
            IEnumerable<ContactWrapper> candidates = searchCache.FindSearchResult(searchText, out var cached, out _)
                ? cached.Contacts.Values.ToList()
                : privateContacts.Values.Concat(globalContacts.Values);
            foreach (var contact in candidates.Where(c => c.FindFragment(searchText)))
            {
                searchCache.AddNewEntry(searchText, contact);
                foreach (var found in contact.GetNumbersFromFragment(searchText))
                {
                    // Name and number joined by a newline form the key, so the same number under
                    // the same name is added once across all contacts.
                    var key = found.Name + "\n" + found.Number;
                    if (!foundNamedNumbers.ContainsKey(key))
                    {
                        foundNamedNumbers.Add(key, found);
                    }
                }
            }

            // Also true when the caller's dictionary already held entries, since it counts them
            // too.
            return foundNamedNumbers.Count > 0;
        }

        public bool FindPrivateByIdOrName(string entryId, string name, out string resolvedName, out string outlookEntryId, out string storeId)
        {
            return FindByIdOrName(privateContacts, entryId, name, out resolvedName, out outlookEntryId, out storeId);
        }

        public bool FindGlobalByIdOrName(string entryId, string name, out string resolvedName, out string outlookEntryId, out string storeId)
        {
            return FindByIdOrName(globalContacts, entryId, name, out resolvedName, out outlookEntryId, out storeId);
        }

        public void AddPrivateContact(ContactItem contact, string storeId, bool isChange)
        {
            if (contact == null || string.IsNullOrEmpty(contact.EntryID))
            {
                return;
            }

            var wrapper = new ContactWrapper(contact, storeId);
            // The replaced wrapper is marked obsolete, so anyone holding it, or finding it in the
            // cache, sees it as stale.
            if (privateContacts.TryGetValue(wrapper.EntryId, out var old))
            {
                old.MakeObsolete();
            }

            privateContacts[wrapper.EntryId] = wrapper;
            // Adds the new wrapper to cached searches it matches, so later narrowed searches find
            // it.
            searchCache.AddEntryToRelevantSearchResults(wrapper);
            Log.TraceInfo($"{nameof(AddPrivateContact)} > {(isChange ? "Changed" : "Added")}: {wrapper.Name}");
        }

        public void ChangeConfig(OutlookAddinOptions newConfig, GalOptions newGalConfig)
        {
            var old = config;
            config = newConfig ?? new OutlookAddinOptions();
            galConfig = newGalConfig ?? new GalOptions();
            // Only the global address book switch, the change tracking switch or the folder set
            // trigger a reindex; other changes, including GalOptions alone, apply from the next
            // load on.
            if (old.UseGlobalAddressBook != config.UseGlobalAddressBook || old.ReflectChangesOfDefaultFolder != config.ReflectChangesOfDefaultFolder
                || !SameFolders(old, config))
            {
                Log.TraceInfo($"{nameof(ChangeConfig)} > Contact options changed, indexing again");
                Load();
            }
        }

        public void OnOutlookContactAdd(object item)
        {
            // Called for items added to the monitored folder; a non-contact item becomes null and
            // is ignored by AddPrivateContact.
            AddPrivateContact(item as ContactItem, monitoredStoreId, false);
        }

        public void OnOutlookContactChange(object item)
        {
            AddPrivateContact(item as ContactItem, monitoredStoreId, true);
        }

        /// <summary>Outlook does not say which contact was removed, so the private contacts are indexed again.</summary>
        public void OnOutlookContactRemove()
        {
            var contacts = new ConcurrentDictionary<string, ContactWrapper>();
            // The private index is swapped only when enumeration reports success, so a failed read
            // keeps the current contacts.
            if (LoadPrivateContacts(contacts, CancellationToken.None))
            {
                Replace(ref privateContacts, contacts);
            }
        }

        public void Dispose()
        {
            // Stops a running load from publishing and detaches the folder events.
            lock (sync)
            {
                canceller?.Cancel();
                SwitchMonitor(false);
            }
        }

        private void Load()
        {
            lock (sync)
            {
                // Cancels the previous load, whose final locked step then sees the cancellation
                // and discards its result.
                canceller?.Cancel();
                var cancel = canceller = new CancellationTokenSource();
                // Until the new load publishes, ListsLoaded is false and full-text search returns
                // nothing.
                listsLoaded = false;
                // Events are detached while indexing, so the change handlers do not touch the
                // dictionaries about to be replaced.
                SwitchMonitor(false);
                var previous = loading;
                Action load = () =>
                {
                    // Waits for the previous load, so two enumerations of Outlook never run at the
                    // same time.
                    previous.Wait();
                    var contacts = new ConcurrentDictionary<string, ContactWrapper>();
                    var global = new ConcurrentDictionary<string, ContactWrapper>();
                    LoadPrivateContacts(contacts, cancel.Token);
                    if (config.UseGlobalAddressBook && !cancel.IsCancellationRequested)
                    {
                        foreach (var entry in OutlookAccessProvider.GetGlobalAddressList(cancel, galConfig.GlobalAddressListLimit) ?? Enumerable.Empty<IpPbxGlobalAddressListEntry>())
                        {
                            var wrapper = new ContactWrapper(entry);
                            global[wrapper.EntryId] = wrapper;
                        }
                    }

                    lock (sync)
                    {
                        // A load that was superseded or disposed while running drops its result
                        // here, under the lock, so it cannot overwrite a newer index.
                        if (cancel.IsCancellationRequested)
                        {
                            return;
                        }

                        Replace(ref privateContacts, contacts);
                        Replace(ref globalContacts, global);
                        // Cached results refer to the old wrappers, so the cache is dropped along
                        // with them.
                        searchCache = new SearchResultsCache();
                        // Item events are attached only after the new index is in place, and only
                        // when ReflectChangesOfDefaultFolder is set.
                        SwitchMonitor(config.ReflectChangesOfDefaultFolder);
                        listsLoaded = true;
                    }

                    Log.TraceInfo($"{nameof(Load)} > Private contacts: {contacts.Count}, global contacts: {global.Count}");
                };
                // In synchronous mode, loading is a completed task, so a later load has nothing to
                // wait for.
                loading = config.EnableAsyncIndexing ? Task.Run(load) : Task.FromResult(0);
                if (!config.EnableAsyncIndexing)
                {
                    // The lock is released while loading inline, because the previous load may be
                    // a background task whose final step takes the lock; holding it here while
                    // waiting on that task would deadlock.
                    Monitor.Exit(sync);
                    try
                    {
                        load();
                    }
                    finally
                    {
                        // Taken again so the enclosing lock statement releases a lock it holds.
                        Monitor.Enter(sync);
                    }
                }
            }
        }

        private bool LoadPrivateContacts(ConcurrentDictionary<string, ContactWrapper> contacts, CancellationToken cancel)
        {
            // The configured folders are passed as id pairs; the callback stores every contact
            // found by entry id, so a contact in two folders is kept once.
            var folders = config.ContactFolders?.Values.Select(f => new OutlookFolderId(f.EntryId, f.StoreId)).ToList();
            return OutlookAccessProvider.EnumerateContactsInFolders(folders, (contact, storeId) =>
            {
                var wrapper = new ContactWrapper(contact, storeId);
                contacts[wrapper.EntryId] = wrapper;
            }, cancel);
        }

        private void SwitchMonitor(bool on)
        {
            // Does nothing when the monitor is already in the asked state, so repeated calls are
            // harmless.
            if (on == (monitoredItems != null))
            {
                return;
            }

            var items = monitoredItems;
            if (on)
            {
                // OutlookAccessProvider subscribes this object's handlers and leaves the watched
                // items in items; the store id it returns is used for contacts those events add.
                monitoredStoreId = OutlookAccessProvider.SwitchFoldersMonitor(this, ref items);
            }
            else
            {
                // The handlers are detached before the reference is dropped, so no events reach
                // the index while a load runs or after Dispose.
                items.ItemAdd -= OnOutlookContactAdd;
                items.ItemChange -= OnOutlookContactChange;
                items.ItemRemove -= OnOutlookContactRemove;
                items = null;
            }

            monitoredItems = items;
        }

        private static void Replace(ref ConcurrentDictionary<string, ContactWrapper> list, ConcurrentDictionary<string, ContactWrapper> contacts)
        {
            // Swaps the dictionary atomically, so readers see either the whole old index or the
            // whole new one.
            var old = Interlocked.Exchange(ref list, contacts);
            // Marks obsolete every old wrapper that is not the very same instance in the new
            // dictionary; after a full load, whose wrappers are all new, that is every old
            // wrapper.
            foreach (var contact in old.Values.Where(c => !contacts.ContainsKey(c.EntryId) || contacts[c.EntryId] != c))
            {
                contact.MakeObsolete();
            }
        }

        private static bool SameFolders(OutlookAddinOptions a, OutlookAddinOptions b)
        {
            var x = a.ContactFolders ?? new Dictionary<string, OutlookFolderIdPack>();
            var y = b.ContactFolders ?? new Dictionary<string, OutlookFolderIdPack>();
            // Folder sets match when they have the same keys with equal EntryId and StoreId; order
            // does not matter, and a null set equals an empty one.
            return x.Count == y.Count && x.All(kv => y.TryGetValue(kv.Key, out var p) && p.EntryId == kv.Value.EntryId && p.StoreId == kv.Value.StoreId);
        }

        private static bool FindByIdOrName(ConcurrentDictionary<string, ContactWrapper> list, string entryId, string name,
            out string resolvedName, out string outlookEntryId, out string storeId)
        {
            // On a miss the out values are empty strings, not null.
            resolvedName = outlookEntryId = storeId = string.Empty;
            // A given id decides alone, and a name is looked up only when the id is blank. The
            // name comparison trims and ignores case, and when several contacts share a name,
            // whichever the dictionary yields first is taken.
            var contact = !string.IsNullOrWhiteSpace(entryId)
                ? (list.TryGetValue(entryId, out var byId) && !byId.IsObsolete ? byId : null)
                : string.IsNullOrWhiteSpace(name) ? null
                : list.Values.FirstOrDefault(c => !c.IsObsolete && string.Equals(c.Name, name.Trim(), StringComparison.CurrentCultureIgnoreCase));
            if (contact == null)
            {
                return false;
            }

            resolvedName = contact.Name;
            outlookEntryId = contact.OutlookEntryId;
            storeId = contact.StoreId;
            return true;
        }
    }
}
