/*
 * Caches one tenant's phonebook entries for name-by-number lookups. Editable entries are stored by
 * entry id, with a second index from search number to entry id. User phonebook entries are stored
 * by entry id only. Add, Update and Delete keep the search index in step with the editable
 * entries. Updates copy the new values onto the cached object instead of replacing it.
 * GetNameByNumber reads both stores and returns any editable match first, followed by the caller's
 * own user entries.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TorveRia.WSIppbxServerFacade;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

namespace TorveRia.Proxies.IppbxServer
{
    internal class PhoneBookEntries
    {
        // This field represents the tenant which these entries are from
        int tenantId;

        ConcurrentDictionary<int, EditablePhonebook> editablePhoneBookEntries = new ConcurrentDictionary<int, EditablePhonebook>();
        ConcurrentDictionary<int, PhoneBook> userPhoneBookEntries = new ConcurrentDictionary<int, PhoneBook>();
        /// <summary>
        /// Holds one entry id per search number and matches keys exactly, so case matters. If two
        /// editable entries share a search number, the last one added owns the key.
        /// </summary>
        ConcurrentDictionary<string, int> editablePhoneBookSearchStrings = new ConcurrentDictionary<string, int>();

        internal PhoneBookEntries(int tenantId)
        {
            this.tenantId = tenantId;
        }

        internal int TenantId
        {
            get
            {
                return tenantId;
            }
        }

        public void Clear()
        {
            editablePhoneBookEntries.Clear();
            userPhoneBookEntries.Clear();
            editablePhoneBookSearchStrings.Clear();
        }

        internal void AddUserPhoneBookEntry(PhoneBook entry)
        {
            userPhoneBookEntries[entry.EntryID] = entry;
        }

        internal void AddEditablePhoneBookEntry(EditablePhonebook entry)
        {
            editablePhoneBookEntries[entry.EntryID] = entry;
            editablePhoneBookSearchStrings[entry.SearchNumber] = entry.EntryID;
        }

        internal void DeleteUserPhoneBookEntry(int entryID)
        {
            PhoneBook entry;
            userPhoneBookEntries.TryRemove(entryID, out entry);
        }

        internal void DeleteEditablePhoneBookEntry(int entryID)
        {
            EditablePhonebook entry;
            if (editablePhoneBookEntries.TryGetValue(entryID, out entry))
            {
                // The index key is taken from the stored entry, not from the caller. The index
                // entry is removed before the entry itself.
                editablePhoneBookSearchStrings.TryRemove(entry.SearchNumber, out entryID);
                editablePhoneBookEntries.TryRemove(entry.EntryID, out entry);
            }
        }

        internal void UpdateUserPhoneBookEntry(PhoneBook entry)
        {
            PhoneBook existing;
            if (userPhoneBookEntries.TryGetValue(entry.EntryID, out existing))
            {
                CallbackEventArgs.ApplyPropertyValues(existing, entry);
            }
            else
            {
                AddUserPhoneBookEntry(entry);
            }
        }

        internal void UpdateEditablePhoneBookEntry(EditablePhonebook entry)
        {
            EditablePhonebook existing;
            if (editablePhoneBookEntries.TryGetValue(entry.EntryID, out existing))
            {
                int existingEntryId;
                // The old search number is dropped before the new one is added. If another entry
                // already holds the new number, TryAdd fails and this entry is left with no index
                // key.
                editablePhoneBookSearchStrings.TryRemove(existing.SearchNumber, out existingEntryId);
                editablePhoneBookSearchStrings.TryAdd(entry.SearchNumber, entry.EntryID);

                // This copies the incoming values onto the cached instance, so the dictionary
                // keeps the same object reference.
                CallbackEventArgs.ApplyPropertyValues(existing, entry);
            }
            else
            {
                AddEditablePhoneBookEntry(entry);
            }
        }

        /// <summary>
        /// Takes the editable match by exact lookup in the index, then scans all user entries for
        /// those owned by userId whose SearchNumber matches ignoring case. For example, one
        /// editable hit plus two matching user entries gives three results, with the editable one
        /// first. No match gives an empty list.
        /// </summary>
        internal List<NameByNumberResult> GetNameByNumber(String number, int userId)
        {
            List<NameByNumberResult> outputList = new List<NameByNumberResult>();

            // Start with the editable phonebook
            int entryID;
            EditablePhonebook editableEntry;
            if (editablePhoneBookSearchStrings.TryGetValue(number, out entryID))
            {
                editablePhoneBookEntries.TryGetValue(entryID, out editableEntry);
                outputList.Add(new NameByNumberResult(editableEntry));
            }

            // Now look through the user phonebooks
            List<PhoneBook> results = userPhoneBookEntries.Values.Where(

                x => x.UserID == userId && 
                number.Equals(x.SearchNumber, StringComparison.InvariantCultureIgnoreCase)
                
                ).ToList();

            foreach (PhoneBook entry in results){
                outputList.Add(new NameByNumberResult(entry));
            }

            return outputList;
        }
    }
}
