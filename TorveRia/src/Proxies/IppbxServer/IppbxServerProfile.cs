using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IpPbx.Cloud.Configuration.Model;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
    #region ReadOnlyNumberByNameCollection

    public class ReadOnlyNumberByNameCollection : ReadOnlyCollection<NameByNumberResult>
    {
        public ReadOnlyNumberByNameCollection()
            : base(new List<NameByNumberResult>())
        { }

        internal ReadOnlyNumberByNameCollection(List<NameByNumberResult> list)
            : base(list)
        {
        }
    }

    #endregion

    #region ReadOnlyGroupMemberCollection

    public class ReadOnlyGroupMemberCollection : ReadOnlyCollection<Membership>
    {
        public ReadOnlyGroupMemberCollection()
            : base(new List<Membership>())
        { }

        internal ReadOnlyGroupMemberCollection(List<Membership> list)
            : base(list)
        { }
    }

    #endregion

    #region TenantCallAccessProfileItems

    internal class TenantCallAccessProfileItems : ConcurrentDictionary<int, ProfileItem>
    {
        /// <summary>
        /// Groups items by TenantID and then by ProfileItemID. A later item with an ID already seen
        /// for that tenant is dropped, because TryAdd keeps the first one. An empty input gives an
        /// empty map.
        /// </summary>
        internal static ConcurrentDictionary<int, TenantCallAccessProfileItems> CreateTenantCallAccessProfileList(ICollection<ProfileItem> items)
        {
            Dictionary<int, TenantCallAccessProfileItems> output = new Dictionary<int, TenantCallAccessProfileItems>();

            foreach (ProfileItem item in items)
            {
                // Create the dictionary if no call access profile items have been added from this tenant yet
                if(!output.ContainsKey(item.TenantID))
                {
                    output[item.TenantID] = new TenantCallAccessProfileItems();
                }

                // Add the item for this tenant
                output[item.TenantID].TryAdd(item.ProfileItemID, item);
            }

            return new ConcurrentDictionary<int, TenantCallAccessProfileItems>(output);
        }
    }

    #endregion

    #region TenantSipCredentials

    /// <summary>
    /// SIP login entries for one tenant, kept in three indexes that must stay in step: entry id to
    /// credentials, lowercased SIP user id to credentials, and user id to that user's SIP user ids.
    /// </summary>
    class TenantSipCredentials
    {
        internal int TenantId { get; private set; }

        // This data structure contains all sip credentials within one tenant

        // A map of IDs (int) to Credentials
        ConcurrentDictionary<int, SipCredentials> entryMap;

        // A map of SipIDs (string) to Credentials
        ConcurrentDictionary<string, SipCredentials> sipUserIDMap;

        // A map of UserIDs to a set of SipUserId strings
        ConcurrentDictionary<int, HashSet<string>> userMap;

        internal TenantSipCredentials(int tenantId)
        {
            this.TenantId = tenantId;
            entryMap = new ConcurrentDictionary<int, SipCredentials>();
            sipUserIDMap = new ConcurrentDictionary<string, SipCredentials>();
            userMap = new ConcurrentDictionary<int, HashSet<string>>();
        }

        /// <summary>
        /// Add new Sip Credentials
        /// </summary>
        /// <param name="credentials">SipCredentials</param>
        internal void Add(SipCredentials credentials)
        {
            // Make sure the key is all lowercase
            credentials.SIPUserID = credentials.SIPUserID.ToLowerInvariant();

            // Note: This code structure allows for Atomic operations, we should never enter an invalid state
            SipCredentials previous;

            // If we already have credentials with this entryId we need to modify the existing object
            if (entryMap.TryGetValue(credentials.EntryID, out previous))
            {
                // For an existing entry, the object already in the maps is updated rather than
                // replaced, so every index keeps pointing at the same instance. Its UserID is not
                // changed.
                previous.SIPUserName = credentials.SIPUserName;
                previous.SipPasswordHash = credentials.SipPasswordHash;

                // In the event that the sipusername was changed, modify that in our data structure
                if (string.Compare(previous.SIPUserID, credentials.SIPUserID, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    SipCredentials value;
                    // Remove the old sipusername
                    sipUserIDMap.TryRemove(previous.SIPUserID, out value);

                    // Remove the sip user id in our userMap
                    HashSet<string> set;
                    // The set is taken from the incoming UserID. If that differs from the stored
                    // owner, the old owner's set keeps the stale id.
                    if (userMap.TryGetValue(credentials.UserID, out set))
                    {
                        // HashSet is not thread-safe, so calls that change the same user's set
                        // must not run at the same time.
                        set.Remove(previous.SIPUserID);
                        set.Add(credentials.SIPUserID);
                    }

                    previous.SIPUserID = credentials.SIPUserID;
                    sipUserIDMap[previous.SIPUserID] = previous;
                }
            }
            else
            {
                // The indexes are filled in separate steps, so another thread can see the entry in
                // one index before the others.
                entryMap[credentials.EntryID] = credentials;
                sipUserIDMap[credentials.SIPUserID] = credentials;

                HashSet<string> set;
                // Get the userId set, or create it if it doesn't exist
                if (!userMap.TryGetValue(credentials.UserID, out set))
                {
                    set = new HashSet<string>();
                    userMap[credentials.UserID] = set;
                }

                set.Add(credentials.SIPUserID);
            }
        }

        /// <summary>
        /// Remove entry with the given credentials values
        /// </summary>
        /// <param name="credentials">SipCredentials</param>
        internal void Remove(SipCredentials credentials)
        {
            // Make sure the key is all lowercase
            credentials.SIPUserID = credentials.SIPUserID.ToLowerInvariant();

            SipCredentials value;

            // Remove from both structures
            sipUserIDMap.TryRemove(credentials.SIPUserID, out value);

            // Remove the sip user id in our userMap
            HashSet<string> set;
            if (userMap.TryGetValue(credentials.UserID, out set))
            {
                set.Remove(credentials.SIPUserID);
            }

            entryMap.TryRemove(credentials.EntryID, out value);
        }

        /// <summary>
        /// Get SipCredentials with the given SipUserID
        /// </summary>
        /// <param name="sipUserId">The SipUserId to search for</param>
        /// <returns>SipCredentials with the given SipUserId, or null if not found</returns>
        internal SipCredentials Get(string sipUserId)
        {
            // Lookups are lowercased to match how keys are stored. A null id throws.
            sipUserId = sipUserId.ToLowerInvariant();
            SipCredentials output;
            if (sipUserIDMap.TryGetValue(sipUserId, out output))
            {
                return output;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Delete every Sip Credentials entry that has the given UserId
        /// </summary>
        /// <param name="userId">The UserId to search for</param>
        internal void DeleteUser(int userId)
        {
            // Grab the sip userid set
            HashSet<string> set;

            // Removing the whole set first means later adds for this user start a new set.
            if (userMap.TryRemove(userId, out set))
            {
                // We found some, so remove all the sip credentials using those keys
                SipCredentials value;
                foreach (string sipUserID in set)
                {
                    // The stored object supplies the EntryID, because only the SIP user id is
                    // known here.
                    if (sipUserIDMap.TryRemove(sipUserID, out value))
                    {
                        entryMap.TryRemove(value.EntryID, out value);
                    }
                }
            }
        }

        /// <summary>
        /// Get all registered Sip Credentials with this user ID.
        /// </summary>
        /// <param name="userId">The UserId to search for</param>
        /// <returns>An IList of all Credentials with the given UserId (empty if none found)</returns>
        internal ICollection<SipCredentials> GetUserCredentials(int userId)
        {
            List<SipCredentials> output = new List<SipCredentials>();

            // Get the sip user id list
            HashSet<string> set;
            if (userMap.TryGetValue(userId, out set))
            {
                SipCredentials value;
                foreach (string str in set)
                {
                    // Ids whose credentials are already gone are skipped, so the result can be
                    // shorter than the set.
                    if (sipUserIDMap.TryGetValue(str, out value))
                    {
                        output.Add(value);
                    }
                }
            }

            return output;
        }

        internal void Clear()
        {
            sipUserIDMap.Clear();
            entryMap.Clear();
            userMap.Clear();
        }
    }

    #endregion

    #region TrunkRouting
    public class TrunkRoutingResult
    {
        public TrunkMatchType MatchType { get; set; }
        public int TrunkId { get; set; }
    }

    /// <summary>
    /// A public list type, so trunk routing results can be returned without exposing how they are
    /// built.
    /// </summary>
    public class TrunkRoutingResultList : List<TrunkRoutingResult>
    {
        public TrunkRoutingResultList()
        { }

        internal TrunkRoutingResultList(IEnumerable<TrunkRoutingResult> list)
            : base(list)
        { }
    }
    #endregion
}
