/*
 * Keeps a client-side cache of the PBX phonebook and of user presence. ReloadData fills it from
 * one GetPBXPhonebookElements call, which returns either every element or only those changed since
 * the stored server time stamp. The Set... methods apply single changes pushed by the phonebook
 * subscription. NotifyPresence then passes the resulting presence to the OfficeUC and own-presence
 * subscriptions. Look-ups and the Search behind the GetPBXPhoneBook variants first call
 * EnsureLoaded, so the first query triggers a full load, and then read the dictionaries and lists
 * under m_Lock. Subscribers are notified only after that lock has been released.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorroTia.Tracing;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using QualilifiedEntityID = TorveRia.WSUserPhoneBook.QualilifiedEntityID;
using QualilifiedEntityType = TorveRia.WSUserPhoneBook.QualilifiedEntityType;
using TPBXPhoneBookEntry = TorveRia.WSUserPhoneBook.TPBXPhoneBookEntry;
using TPBXEditablePhonebookEntryData = TorveRia.WSUserPhoneBook.TPBXEditablePhonebookEntryData;
using TPBXPhonebookExternalNumberData = TorveRia.WSUserPhoneBook.TPBXPhonebookExternalNumberData;
using TPBXPhonebookUserData = TorveRia.WSUserPhoneBook.TPBXPhonebookUserData;
using TPBXPhonebookUserEmailAddressData = TorveRia.WSUserPhoneBook.TPBXPhonebookUserEmailAddressData;
using TPBXPhonebookStatusEntry2 = TorveRia.WSUserPhoneBook.TPBXPhonebookStatusEntry2;
using TPBXPhonebookRichStatusEntry = TorveRia.WSUserPhoneBook.TPBXPhonebookRichStatusEntry;
using TPBXPhonebookSiteData = TorveRia.WSUserPhoneBook.TPBXPhonebookSiteData;

namespace TorveRia.Proxies.UserPhoneBook
{
    /// <summary>
    /// The desktop client's copy of the PBX phonebook and of the users' presence. One per
    /// LibManager: it loads the phonebook elements from the server (GetPBXPhonebookElementsEx),
    /// keeps them up to date from the phonebook subscription and answers the phonebook searches
    /// and presence look-ups of UserPhoneBookEnum.
    /// </summary>
    public class ClientPhonebookManager
    {
        private static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.PB_WSCLIENT_TRACE_MODULE, typeof(ClientPhonebookManager));

        /// <summary>The limited searches return at most this many PBX entries.</summary>
        private const int LimitedEntryCount = 100;

        /// <summary>
        /// Guards the cache dictionaries and lists, the current user, the load state and the
        /// phonebook and OfficeUC subscription references.
        /// </summary>
        private readonly object m_Lock = new object();
        /// <summary>
        /// Set at the end of every ReloadData. While it is false, ReloadData asks for all entries
        /// whatever force says, and EnsureLoaded triggers a full load.
        /// </summary>
        private bool m_Loaded;
        /// <summary>
        /// Cleared by ReloadPersonalData and set by SetPersonalEntries. CheckPersonalEntries runs
        /// the personal phonebook filter again only while it is false.
        /// </summary>
        private bool m_PersonalEntriesValid;
        /// <summary>
        /// Server time stamp of the last load. An incremental load sends it so that the server
        /// returns only later changes; a full load sends 0 instead.
        /// </summary>
        private long m_ServerTimeStamp;
        private int m_LocalSiteID;
        /// <summary>
        /// Built once, from the local site id and current user id of the UserPhoneBookEnum, by
        /// ReloadData or getCurrentQualilifiedEntityId; after that it is only read.
        /// </summary>
        private QualilifiedEntityID m_CurrentUser;

        private readonly Dictionary<QualilifiedEntityID, TPBXPhonebookUserData> m_Users = new Dictionary<QualilifiedEntityID, TPBXPhonebookUserData>();
        /// <summary>
        /// Addresses per user, kept apart from the user records. SetEmail keeps each address at
        /// most once per user, compared ignoring case.
        /// </summary>
        private readonly Dictionary<QualilifiedEntityID, List<string>> m_EmailAddresses = new Dictionary<QualilifiedEntityID, List<string>>();
        private readonly Dictionary<QualilifiedEntityID, TPBXPhonebookStatusEntry2> m_Status = new Dictionary<QualilifiedEntityID, TPBXPhonebookStatusEntry2>();
        private readonly Dictionary<QualilifiedEntityID, TPBXPhonebookRichStatusEntry> m_RichStatus = new Dictionary<QualilifiedEntityID, TPBXPhonebookRichStatusEntry>();
        /// <summary>
        /// Keyed by the site entity's m_iEntityID, which GetOfficeUCPresenceInfo looks up with a
        /// user's m_iSiteID.
        /// </summary>
        private readonly Dictionary<int, TPBXPhonebookSiteData> m_Sites = new Dictionary<int, TPBXPhonebookSiteData>();
        private List<TPBXEditablePhonebookEntryData> m_EditableEntries = new List<TPBXEditablePhonebookEntryData>();
        /// <summary>
        /// External number entries. Their m_lRefID is matched against a user key's m_iEntityID to
        /// find the owner (see FindOwnerOfNumber and Search).
        /// </summary>
        private List<TPBXPhonebookExternalNumberData> m_NumberEntries = new List<TPBXPhonebookExternalNumberData>();
        private List<UserPhoneBookEntry> m_PersonalEntries = new List<UserPhoneBookEntry>();
        /// <summary>
        /// Users whose presence changes are forwarded to the OfficeUC subscription. Filled by
        /// SubscribeForStatusLocal and emptied by UnSubscribeForChanges.
        /// </summary>
        private readonly HashSet<QualilifiedEntityID> m_StatusSubscriptions = new HashSet<QualilifiedEntityID>();

        private LibManager m_LibManager;
        private PhonebookSubscription m_PhonebookSubscription;
        private OfficeUCSubscription m_OfficeUCSubscription;
        /// <summary>
        /// Notified at the end of every ReloadData.
        /// </summary>
        private GenericSubscription m_ReloadSubscription;
        private OwnPresenceInfoSubscription m_OwnPresenceSubscription;

        /// <summary>True while the phonebook subscription of SubscribeForChanges is active.</summary>
        public bool SubscribedForChanges
        {
            get { lock (m_Lock) { return m_PhonebookSubscription != null; } }
        }

        #region Loading

        /// <summary>
        /// Loads the phonebook elements from the server; with force false only what changed since
        /// the last load. Without a LibManager the one of the last load is used.
        /// </summary>
        internal void ReloadData(bool force, LibManager libManager, TChangeInfo info = null)
        {
            // A caller that passes null, such as GetUserIdByIntExtOrPubNumber, reloads through the
            // LibManager of the previous load. With neither there is nothing to load from, and
            // m_Loaded keeps its value.
            libManager = libManager ?? m_LibManager;
            if (libManager == null)
                return;
            UserPhoneBookEnum phoneBookEnum = libManager.GetUserPhoneBookEnum();
            lock (m_Lock)
            {
                m_LibManager = libManager;
                // The current user is resolved only once; its entity id is an argument of the
                // server call below.
                if (m_CurrentUser == null)
                {
                    m_LocalSiteID = phoneBookEnum.GetLocalSiteId();
                    m_CurrentUser = new QualilifiedEntityID { m_eQualifiedEntityType = QualilifiedEntityType.User, m_iSiteID = m_LocalSiteID, m_iEntityID = phoneBookEnum.GetCurrentUserID() };
                }
                // Example: force false after an earlier load gives allEntries false and sends
                // m_ServerTimeStamp, so only changes and deletions since then come back. Before
                // any load, allEntries is true whatever force is.
                bool allEntries = force || !m_Loaded;
                TPBXPhonebookExternalNumberData[] numbers;
                TPBXPhonebookUserData[] users;
                TPBXPhonebookSiteData[] sites;
                TPBXPhonebookUserEmailAddressData[] emails;
                long[] deleted;
                TPBXPhonebookStatusEntry2[] status;
                TPBXPhonebookRichStatusEntry[] richStatus;
                long serverTimeStamp;
                // One call returns the editable entries as its result and every other element kind
                // through out parameters. Any of them may be null, which the loops below treat as
                // empty. The call runs while m_Lock is held, so look-ups wait for the round trip.
                TPBXEditablePhonebookEntryData[] editable = phoneBookEnum.GetPBXPhonebookElements(out numbers, out users, out sites, out emails,
                    out deleted, out status, out richStatus, out serverTimeStamp, m_CurrentUser.m_iEntityID, allEntries, allEntries ? 0 : m_ServerTimeStamp);

                // A full answer replaces the cache: the dictionaries are cleared and the lists
                // replaced, so elements missing from the answer disappear.
                if (allEntries)
                {
                    m_Users.Clear(); m_EmailAddresses.Clear(); m_Status.Clear(); m_RichStatus.Clear(); m_Sites.Clear();
                    m_EditableEntries = new List<TPBXEditablePhonebookEntryData>();
                    m_NumberEntries = new List<TPBXPhonebookExternalNumberData>();
                }
                // Deletions are applied before the additions below, so an element that is both
                // deleted and sent again in the same answer ends up present.
                if (deleted != null)
                {
                    var gone = new HashSet<long>(deleted);
                    m_EditableEntries.RemoveAll(x => gone.Contains(x.m_lRefID));
                    m_NumberEntries.RemoveAll(x => gone.Contains(x.m_lRefID));
                    // The keys are collected with ToList before removing, because a Dictionary
                    // cannot be changed while it is being enumerated.
                    foreach (var key in m_Users.Where(x => gone.Contains(x.Value.m_lRefID)).Select(x => x.Key).ToList())
                        m_Users.Remove(key);
                }
                foreach (var entry in editable ?? new TPBXEditablePhonebookEntryData[0])
                {
                    // Remove-then-add replaces an entry with the same m_lRefID instead of
                    // duplicating it. The updated entry moves to the end of the list, which
                    // changes the order Search returns.
                    m_EditableEntries.RemoveAll(x => x.m_lRefID == entry.m_lRefID);
                    m_EditableEntries.Add(entry);
                }
                foreach (var entry in numbers ?? new TPBXPhonebookExternalNumberData[0])
                {
                    m_NumberEntries.RemoveAll(x => x.m_lRefID == entry.m_lRefID);
                    m_NumberEntries.Add(entry);
                }
                foreach (var site in sites ?? new TPBXPhonebookSiteData[0])
                    m_Sites[site.m_EntityID.m_iEntityID] = site;
                foreach (var user in users ?? new TPBXPhonebookUserData[0])
                    m_Users[user.m_EntityID] = user;
                // SetEmail runs here with m_Lock already held; the SetUserData overload for
                // addresses takes the lock itself before calling it.
                foreach (var email in emails ?? new TPBXPhonebookUserEmailAddressData[0])
                    SetEmail(email, false);
                foreach (var entry in status ?? new TPBXPhonebookStatusEntry2[0])
                    m_Status[entry.m_EntityID] = entry;
                foreach (var entry in richStatus ?? new TPBXPhonebookRichStatusEntry[0])
                    m_RichStatus[entry.m_EntityID] = entry;
                // Stored only after every element has been merged, so the next incremental load
                // continues from this answer.
                m_ServerTimeStamp = serverTimeStamp;
                m_Loaded = true;
            }
            ClassTrace.TraceInfo("ReloadData", "force={0}, users={1}", force, m_Users.Count);
            // Notified outside the lock; without a change info, an empty TChangeInfo is sent.
            m_ReloadSubscription?.Notify(info ?? new TChangeInfo(), null);
        }

        /// <summary>
        /// Loads everything before the first look-up. After that, look-ups read the cache as kept
        /// current by the subscription and do not contact the server.
        /// </summary>
        private void EnsureLoaded(LibManager libManager)
        {
            if (!m_Loaded)
                ReloadData(true, libManager);
        }

        /// <summary>The personal phonebook changed on the server: it is read again on the next search.</summary>
        internal void ReloadPersonalData(TChangeInfo info)
        {
            lock (m_Lock) { m_PersonalEntriesValid = false; }
        }

        /// <summary>Takes the entries of a personal phonebook that was just read.</summary>
        internal void SetPersonalEntries(UserPhoneBookEnum phoneBookEnum)
        {
            // The entries are copied out of PrimaryCollection before the lock is taken, so later
            // additions or removals there leave the cached list unchanged.
            var entries = new List<UserPhoneBookEntry>();
            for (int i = 0; i < phoneBookEnum.PrimaryCollection.Count; i++)
                entries.Add(phoneBookEnum.PrimaryCollection[i]);
            lock (m_Lock)
            {
                m_PersonalEntries = entries;
                m_PersonalEntriesValid = true;
            }
        }

        /// <summary>Reads the personal phonebook of the current user again if it changed.</summary>
        internal void CheckPersonalEntries(LibManager libManager)
        {
            // Nothing is read while the cached personal entries are current.
            if (m_PersonalEntriesValid)
                return;
            UserPhoneBookEnum phoneBookEnum = libManager.GetUserPhoneBookEnum();
            // This only runs the filter; m_PersonalEntriesValid becomes true again only through
            // SetPersonalEntries.
            phoneBookEnum.ExecuteFilterAll(getCurrentQualilifiedEntityId(libManager).m_iEntityID, phoneBookEnum.GetOrderByList(), true);
        }

        #endregion

        #region Changes from the subscription

        internal void SetUserStatus(TPBXPhonebookStatusEntry2 status, DateTime changed)
        {
            // Replaces the user's cached status. NotifyPresence runs after the lock is released,
            // because it takes the lock again inside GetOfficeUCPresenceInfo.
            lock (m_Lock) { m_Status[status.m_EntityID] = status; }
            NotifyPresence(status.m_EntityID);
        }

        internal void SetUserStatus(TPBXPhonebookRichStatusEntry status, DateTime changed)
        {
            // Same as the overload above, for rich status; both feed the RichPresenceInfo built by
            // GetOfficeUCPresenceInfo.
            lock (m_Lock) { m_RichStatus[status.m_EntityID] = status; }
            NotifyPresence(status.m_EntityID);
        }

        internal void SetUserData(TPBXPhonebookUserData data, DateTime changed)
        {
            // Adds or replaces the user record. A user first seen here becomes visible to presence
            // look-ups, so NotifyPresence runs as well.
            lock (m_Lock) { m_Users[data.m_EntityID] = data; }
            NotifyPresence(data.m_EntityID);
        }

        internal void SetUserData(TPBXPhonebookUserEmailAddressData data, DateTime changed, bool deleted)
        {
            // Address changes update the cache only; no subscription is notified.
            lock (m_Lock) { SetEmail(data, deleted); }
        }

        /// <summary>
        /// Caller must hold m_Lock. Any address equal ignoring case is removed first, then the new
        /// one is added unless deleted is set. Example: an update "Ann@Site" over a stored
        /// "ann@site" leaves one entry, spelled "Ann@Site". The list is created on first use and
        /// stays even when it becomes empty.
        /// </summary>
        private void SetEmail(TPBXPhonebookUserEmailAddressData data, bool deleted)
        {
            List<string> list;
            if (!m_EmailAddresses.TryGetValue(data.m_cUserID, out list))
                m_EmailAddresses[data.m_cUserID] = list = new List<string>();
            list.RemoveAll(x => string.Equals(x, data.m_strAddress, StringComparison.OrdinalIgnoreCase));
            if (!deleted)
                list.Add(data.m_strAddress);
        }

        private void NotifyPresence(QualilifiedEntityID id)
        {
            // Users missing from m_Users get no notification, because GetOfficeUCPresenceInfo
            // returns null for them.
            RichPresenceInfo info = GetOfficeUCPresenceInfo(id);
            if (info == null)
                return;
            // The OfficeUC subscription hears only about ids registered with
            // SubscribeForStatusLocal. The own-presence subscription hears only about the current
            // user. One change can reach both.
            if (m_OfficeUCSubscription != null && m_StatusSubscriptions.Contains(id))
                m_OfficeUCSubscription.NotifyRichStatus(new TChangeInfo { EntityID = id.m_iEntityID, Changed = DateTime.Now }, info);
            if (m_OwnPresenceSubscription != null && id.Equals(m_CurrentUser))
                m_OwnPresenceSubscription.NotifyRichStatus(info);
        }

        #endregion

        #region Subscriptions

        internal void SubscribeForChanges(LibManager libManager, int siteID, OfficeUCSubscription subscription)
        {
            // Loads first, so the subscription starts from a complete cache and m_CurrentUser is
            // set for the PhonebookSubscription.
            EnsureLoaded(libManager);
            lock (m_Lock)
            {
                // The OfficeUC subscription is replaced on every call. The phonebook subscription
                // is created and registered only once until UnSubscribeForChanges.
                m_OfficeUCSubscription = subscription;
                if (m_PhonebookSubscription == null)
                {
                    m_PhonebookSubscription = new PhonebookSubscription(this, m_CurrentUser.m_iEntityID);
                    libManager.Subscribe(m_PhonebookSubscription);
                }
            }
        }

        internal void UnSubscribeForChanges()
        {
            PhonebookSubscription subscription;
            lock (m_Lock)
            {
                // References are taken and cleared under the lock, while unsubscribing and
                // disposing happen after it is released. A second call finds no subscription and
                // only clears the fields again.
                subscription = m_PhonebookSubscription;
                m_PhonebookSubscription = null;
                m_OfficeUCSubscription = null;
                m_StatusSubscriptions.Clear();
            }
            if (subscription != null)
            {
                m_LibManager?.UnSubscribe(subscription);
                subscription.Dispose();
            }
        }

        internal void SetPhonebookReloadSubscription(GenericSubscription subscription)
        {
            // Replaces any earlier reload subscription; null stops the notifications sent at the
            // end of ReloadData.
            m_ReloadSubscription = subscription;
        }

        internal void SetOwnPresenceInfoSubscription(OwnPresenceInfoSubscription subscription)
        {
            m_OwnPresenceSubscription = subscription;
        }

        internal bool SubscribeForStatusLocal(QualilifiedEntityID id)
        {
            // False when the id was already registered. The set holds each id once, so a single
            // UnSubscribeForStatusLocal ends the notifications however often the id was added.
            lock (m_Lock) { return m_StatusSubscriptions.Add(id); }
        }

        internal bool UnSubscribeForStatusLocal(QualilifiedEntityID id)
        {
            // False when the id was not registered.
            lock (m_Lock) { return m_StatusSubscriptions.Remove(id); }
        }

        #endregion

        #region Look-ups

        internal int GetLocalSiteID(LibManager libManager)
        {
            // The local site is taken to be the current user's site.
            return getCurrentQualilifiedEntityId(libManager).m_iSiteID;
        }

        internal QualilifiedEntityID getCurrentQualilifiedEntityId(LibManager libManager)
        {
            // Same one-time initialisation as in ReloadData, so the current user is known even
            // before any load.
            if (m_CurrentUser == null)
            {
                UserPhoneBookEnum phoneBookEnum = libManager.GetUserPhoneBookEnum();
                int siteID = phoneBookEnum.GetLocalSiteId();
                m_CurrentUser = new QualilifiedEntityID { m_eQualifiedEntityType = QualilifiedEntityType.User, m_iSiteID = siteID, m_iEntityID = phoneBookEnum.GetCurrentUserID() };
            }
            return m_CurrentUser;
        }

        internal TPBXPhonebookUserData GetUser(QualilifiedEntityID id)
        {
            lock (m_Lock)
            {
                TPBXPhonebookUserData user;
                // Null for a null id or an unknown user; the cache is not loaded first.
                return id != null && m_Users.TryGetValue(id, out user) ? user : null;
            }
        }

        /// <summary>Presence from the cached data, or null when the user is not known.</summary>
        internal RichPresenceInfo GetOfficeUCPresenceInfo(QualilifiedEntityID id)
        {
            lock (m_Lock)
            {
                TPBXPhonebookUserData user;
                if (id == null || !m_Users.TryGetValue(id, out user))
                    return null;
                TPBXPhonebookStatusEntry2 status;
                TPBXPhonebookRichStatusEntry richStatus;
                TPBXPhonebookSiteData site;
                m_Status.TryGetValue(id, out status);
                m_RichStatus.TryGetValue(id, out richStatus);
                // When the user's site is not cached, a site entry is built from the site id
                // alone, with that id as both site and entity id and an empty master server.
                // Example: a user at site 3 gets site entity 3 of site 3. Missing status or rich
                // status is passed on as null.
                if (!m_Sites.TryGetValue(id.m_iSiteID, out site))
                    site = new TPBXPhonebookSiteData { m_EntityID = new QualilifiedEntityID { m_eQualifiedEntityType = QualilifiedEntityType.Site, m_iSiteID = id.m_iSiteID, m_iEntityID = id.m_iSiteID }, m_MasterServer = string.Empty };
                return new RichPresenceInfo(user, status, richStatus, site, null);
            }
        }

        internal RichPresenceInfo GetRichPresenceInfo(LibManager libManager, UserPhoneBookEnum phoneBookEnum, QualilifiedEntityID id)
        {
            // Unlike GetOfficeUCPresenceInfo, this loads the cache first.
            EnsureLoaded(libManager);
            return GetOfficeUCPresenceInfo(id);
        }

        internal IEnumerable<string> GetUserEmailAddresses(LibManager libManager, int userId)
        {
            EnsureLoaded(libManager);
            lock (m_Lock)
            {
                // Only users of the current user's site match, so the same user id on another site
                // gives nothing. ToList copies the addresses inside the lock, so the caller does
                // not enumerate the live lists after it is released.
                return m_EmailAddresses.Where(x => x.Key.m_iEntityID == userId && x.Key.m_iSiteID == m_CurrentUser.m_iSiteID)
                    .SelectMany(x => x.Value).ToList();
            }
        }

        internal IEnumerable<string> GetAllUserEmailAddresses()
        {
            // Addresses of all users, without duplicates ignoring case. There is no load first, so
            // before any load the list is empty.
            lock (m_Lock) { return m_EmailAddresses.SelectMany(x => x.Value).Distinct(StringComparer.OrdinalIgnoreCase).ToList(); }
        }

        internal QualilifiedEntityID GetUserIDByUserEmailAddress(LibManager libManager, string emailAddress)
        {
            EnsureLoaded(libManager);
            lock (m_Lock)
            {
                // The address lists are checked before each user's own m_strEmail; the first match
                // in dictionary order wins.
                foreach (var pair in m_EmailAddresses)
                    if (pair.Value.Any(x => string.Equals(x, emailAddress, StringComparison.OrdinalIgnoreCase)))
                        return pair.Key;
                // Null when no user matches, as FirstOrDefault of a reference.
                return m_Users.Values.Where(x => string.Equals(x.m_strEmail, emailAddress, StringComparison.OrdinalIgnoreCase))
                    .Select(x => x.m_EntityID).FirstOrDefault();
            }
        }

        internal QualilifiedEntityID GetUserIDByNumber(LibManager libManager, string number)
        {
            EnsureLoaded(libManager);
            // Resolves like GetUserIdByIntExtOrPubNumber, but loads through the given LibManager.
            return FindOwnerOfNumber(number);
        }

        internal QualilifiedEntityID GetUserIdByIntExtOrPubNumber(string number, UserPhoneBookEnum phoneBookEnum)
        {
            EnsureLoaded(m_LibManager);
            return FindOwnerOfNumber(number);
        }

        /// <summary>The user whose number entry (m_lRefID names the user) matches the number.</summary>
        private QualilifiedEntityID FindOwnerOfNumber(string number)
        {
            // A null or empty number gives null. Otherwise the number must equal the stored one
            // exactly. For each matching entry, the first user key whose m_iEntityID equals the
            // entry's m_lRefID is returned.
            if (string.IsNullOrEmpty(number))
                return null;
            lock (m_Lock)
            {
                foreach (var entry in m_NumberEntries.Where(x => x.m_strNumber == number))
                {
                    var user = m_Users.Keys.FirstOrDefault(x => x.m_iEntityID == entry.m_lRefID);
                    if (user != null)
                        return user;
                }
                return null;
            }
        }

        internal string GetChatUserId(QualilifiedEntityID id)
        {
            // Null for an unknown user or a user without a chat id.
            return GetUser(id)?.m_strChatUserId;
        }

        internal IEnumerable<RichPresenceInfo> GetPresenceInfoForAllChatUsers()
        {
            List<QualilifiedEntityID> chatUsers;
            // The ids are copied under the lock and presence is built afterwards, one user at a
            // time, each taking the lock again. Users removed in between are dropped by the null
            // filter.
            lock (m_Lock) { chatUsers = m_Users.Values.Where(x => !string.IsNullOrEmpty(x.m_strChatUserId)).Select(x => x.m_EntityID).ToList(); }
            return chatUsers.Select(GetOfficeUCPresenceInfo).Where(x => x != null).ToList();
        }

        #endregion

        #region PBX phonebook searches

        internal PBXPhoneBookPrimaryCollection GetPBXPhoneBook(UserPhoneBookEnum phoneBookEnum, string name, bool showHidden, bool fillUserState)
        {
            // Searches names only and returns every match; the Limited variants stop at
            // LimitedEntryCount, and the Ex variants let the caller choose names, numbers or both.
            return Search(phoneBookEnum, name, true, false, showHidden, fillUserState, int.MaxValue);
        }

        internal PBXPhoneBookPrimaryCollection GetPBXPhoneBookLimited(UserPhoneBookEnum phoneBookEnum, string name, bool showHidden, bool fillUserState)
        {
            return Search(phoneBookEnum, name, true, false, showHidden, fillUserState, LimitedEntryCount);
        }

        internal PBXPhoneBookPrimaryCollection GetPBXPhoneBookEx(UserPhoneBookEnum phoneBookEnum, string pattern, bool searchNames, bool searchNumbers, bool showHidden, bool fillUserState)
        {
            return Search(phoneBookEnum, pattern, searchNames, searchNumbers, showHidden, fillUserState, int.MaxValue);
        }

        internal PBXPhoneBookPrimaryCollection GetPBXPhoneBookLimitedEx(UserPhoneBookEnum phoneBookEnum, string pattern, bool searchNames, bool searchNumbers, bool showHidden, bool fillUserState)
        {
            return Search(phoneBookEnum, pattern, searchNames, searchNumbers, showHidden, fillUserState, LimitedEntryCount);
        }

        /// <summary>
        /// Searches the shared phonebook entries and the users' numbers. A pattern with % on both
        /// sides matches anywhere, otherwise at the beginning; null or empty matches all.
        /// </summary>
        private PBXPhoneBookPrimaryCollection Search(UserPhoneBookEnum phoneBookEnum, string pattern, bool searchNames, bool searchNumbers, bool showHidden, bool fillUserState, int maxCount)
        {
            // Loads with the manager of the last load, or else with the enum's own.
            EnsureLoaded(m_LibManager ?? phoneBookEnum.LibManager);
            // Example: "%mit%" matches "Smith" anywhere in the value. "Sm", "Sm%" or "%Sm" match
            // only values starting with "Sm".
            bool contains = pattern != null && pattern.StartsWith("%") && pattern.EndsWith("%");
            // Every % and _ is dropped rather than treated as a wildcard, so "S_th" searches for
            // the prefix "Sth".
            string text = (pattern ?? string.Empty).Replace("%", "").Replace("_", "");
            // An empty text matches everything, null values included. Otherwise null never
            // matches. Comparison ignores case.
            Func<string, bool> matches = value => text.Length == 0 || (value != null &&
                (contains ? value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 : value.StartsWith(text, StringComparison.OrdinalIgnoreCase)));

            var result = new PBXPhoneBookPrimaryCollection();
            lock (m_Lock)
            {
                // Editable entries come first, then user numbers, so under a cap the editable
                // entries take the places first.
                foreach (var entry in m_EditableEntries.Where(x => showHidden || !x.m_bHide))
                {
                    // The count is checked before each candidate, so at most maxCount entries are
                    // added.
                    if (result.Count >= maxCount) break;
                    // Editable entries dial m_strDialNumber when it is set, otherwise the
                    // displayed number; they carry no user id or status.
                    if ((searchNames && matches(entry.m_strName)) || (searchNumbers && matches(entry.m_strNumber)))
                        result.Add(new PBXPhoneBookEntry(new TPBXPhoneBookEntry
                        {
                            m_Name = entry.m_strName, m_Number = entry.m_strDialNumber ?? entry.m_strNumber, m_Description = entry.m_strDescription,
                            m_Hide = entry.m_bHide, m_Editable = true, m_EditableEntryID = entry.m_EntityID.m_iEntityID, m_UserID_Is_Null = true, m_UserStatus_Is_Null = true
                        }));
                }
                foreach (var entry in m_NumberEntries.Where(x => showHidden || !x.m_bHide))
                {
                    if (result.Count >= maxCount) break;
                    var userID = m_Users.Keys.FirstOrDefault(x => x.m_iEntityID == entry.m_lRefID);
                    TPBXPhonebookUserData user = userID != null ? m_Users[userID] : null;
                    // Number entries without a cached user are skipped even when their number
                    // matches.
                    if (user == null || !((searchNames && matches(user.m_strName)) || (searchNumbers && matches(entry.m_strNumber))))
                        continue;
                    TPBXPhonebookStatusEntry2 status = null;
                    // Status is looked up only with fillUserState; otherwise m_UserStatus is 0 and
                    // flagged as null.
                    bool hasStatus = fillUserState && m_Status.TryGetValue(userID, out status);
                    result.Add(new PBXPhoneBookEntry(new TPBXPhoneBookEntry
                    {
                        m_Name = user.m_strName, m_Number = entry.m_strNumber, m_Description = user.m_strDescription, m_Hide = entry.m_bHide,
                        m_UserID = userID.m_iEntityID, m_iNumberID = entry.m_iExternalNumberID, m_EditableEntryID_Is_Null = true,
                        m_UserStatus = hasStatus ? (short)status.m_eStatus : (short)0, m_UserStatus_Is_Null = !hasStatus
                    }));
                }
            }
            return result;
        }

        #endregion
    }
}
