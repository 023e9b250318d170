// Stand-in for the configuration server: the handlers of the operations the jobs reach. Each
// method has the name and signature of its operation in the client library's service contract.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSConfigManager;
using TorveRia.WSFileFacade;
using TorveRia.WSGroup;
using TorveRia.WSUser;
using IpPbx.Web.Model;
using TorveRia.WSLocation;
using TorveRia.WSPortBundle;
using UserProfileDataAdapterKeyValuePairListName = TorveRia.WSPhoneClientFacade.UserProfileDataAdapterKeyValuePairListName;
using UserProfileDataAdapterLineKeyListName = TorveRia.WSPhoneClientFacade.UserProfileDataAdapterLineKeyListName;
using TorveRia.WSUserPhoneBook;
using InternalNumber = TorveRia.WSInternalNumber;
using TMembershipEnum = TorveRia.WSGroup.TMembershipEnum;

namespace CdsServer
{
    /// <summary>
    /// Answers the configuration operations from an in-memory CdsStore. Create yields one handler
    /// per service, all built on the same store, and each handler reads and writes that store's
    /// tables, config items, files, upload jobs and per-user data, taking locks on several of its
    /// shared collections. Several handlers identify the caller through CdsCall.Account. The static
    /// helpers fill the client's value-list and number-with-owner types by setting properties named
    /// as strings through reflection, and page arrays by skipping firstRow rows and taking maxRows
    /// (a negative maxRows takes all). The user, group and trunk group saves store their nested
    /// lists (internal numbers, memberships, ports, number ranges) without the entries the caller
    /// marked deleted, and return the stored entry.
    /// </summary>
    internal static class Services
    {
        public static IEnumerable<object> Create(CdsStore store)
        {
            yield return new UserService(store);
            yield return new GroupService(store);
            yield return new InternalNumberService(store);
            yield return new GlobalConfigService(store);
            yield return new FilesService(store);
            yield return new LocationService(store);
            yield return new UserPhoneBookService(store);
            yield return new PhoneClientService(store);
            yield return new DcfService(store);
            yield return new AdminService(store);
            yield return new PortBundleService(store);
            yield return new CallbackService(store);
            yield return new EditablePhonebookService(store);
        }

        /// <summary>
        /// The value lists (id and name of each item) a mask of the client's ValueLists flags names:
        /// each list is named after its flag; kinds the store does not keep come back empty.
        /// </summary>
        public static TList[] ValueLists<TList, TEntry>(CdsStore store, Type flags, uint mask) where TList : new() where TEntry : new()
        {
            List<TList> lists = new List<TList>();
            foreach (string name in Enum.GetNames(flags))
            {
                uint flag = Convert.ToUInt32(Enum.Parse(flags, name));
                if (flag == 0 || (flag & (flag - 1)) != 0 || (mask & flag) == 0)
                    continue;
                IEnumerable<KeyValuePair<int, string>> items =
                    name == "UserID" ? store.Users.Where(u => true).Select(u => new KeyValuePair<int, string>(u.m_UserID, u.m_Name))
                    : name == "GroupID" ? store.Groups.Where(g => true).Select(g => new KeyValuePair<int, string>(g.m_GroupID, g.m_Name))
                    : name == "LocationID" ? store.Locations.Where(l => true).Select(l => new KeyValuePair<int, string>(l.m_LocationID, l.m_Name))
                    : name == "InternalNumberID" ? store.InternalNumbers.Where(n => true).Select(n => new KeyValuePair<int, string>(n.m_InternalNumberID, n.m_Number))
                    : name == "AdminProfileID" ? store.AdminProfiles.Where(a => true).Select(a => new KeyValuePair<int, string>(a.m_AdminProfileID, a.m_Name))
                    : new KeyValuePair<int, string>[0];
                TList list = new TList();
                typeof(TList).GetProperty("Name").SetValue(list, name);
                typeof(TList).GetProperty("valueList").SetValue(list, items.Select(i =>
                {
                    TEntry entry = new TEntry();
                    typeof(TEntry).GetProperty("Value").SetValue(entry, i.Key);
                    typeof(TEntry).GetProperty("Text").SetValue(entry, i.Value);
                    return entry;
                }).ToArray());
                lists.Add(list);
            }
            return lists.ToArray();
        }

        /// <summary>Each stored internal number with its owner (a user or a group).</summary>
        public static IEnumerable<T> NumbersWithOwners<T>(CdsStore store) where T : new()
        {
            foreach (InternalNumber.TInternalNumberEnum.TInternalNumberEntry number in store.InternalNumbers.Where(n => true))
            {
                bool isGroup = number.m_GroupID > 0;
                int ownerId = isGroup ? number.m_GroupID : number.m_UserID;
                string ownerName = isGroup ? store.Groups.Where(g => g.m_GroupID == ownerId).Select(g => g.m_Name).FirstOrDefault()
                    : store.Users.Where(u => u.m_UserID == ownerId).Select(u => u.m_Name).FirstOrDefault();
                T view = CdsStore.CopyMembers(number, new T());
                typeof(T).GetProperty("m_IsGroup").SetValue(view, isGroup);
                typeof(T).GetProperty("m_OwnerID").SetValue(view, ownerId);
                typeof(T).GetProperty("m_OwnerName").SetValue(view, ownerName);
                typeof(T).GetProperty("m_PublicNumberList").SetValue(view, string.Join(";", PublicNumbersOf(number)));
                yield return view;
            }
        }

        /// <summary>The public numbers an internal number has.</summary>
        public static IEnumerable<string> PublicNumbersOf(InternalNumber.TInternalNumberEnum.TInternalNumberEntry number)
        {
            return PublicNumberEntriesOf(number).Select(p => p.m_Number);
        }

        /// <summary>The public number entries an internal number has (none when it has no list).</summary>
        public static InternalNumber.TPublicNumberEnum.TPublicNumberEntry[] PublicNumberEntriesOf(InternalNumber.TInternalNumberEnum.TInternalNumberEntry number)
        {
            return number.m_TPublicNumberEnum?.PublicNumbersEntries ?? new InternalNumber.TPublicNumberEnum.TPublicNumberEntry[0];
        }

        /// <summary>Rows firstRow.. (maxRows &lt; 0: all).</summary>
        public static T[] Page<T>(T[] rows, int firstRow, int maxRows)
        {
            return rows.Skip(Math.Max(firstRow, 0)).Take(maxRows < 0 ? int.MaxValue : maxRows).ToArray();
        }
    }

    /// <summary>The operations every service has: the caller, the timeout, version and role checks.</summary>
    public partial class CommonService
    {
        private readonly CdsStore m_Store;

        public CommonService(CdsStore store) { m_Store = store; }

        public void Ping() { }

        public void CheckVersion() { }

        public TimeSpan GetServerRequestTimeOut() { return TimeSpan.FromMinutes(2); }

        public int GetCurrentUserID() { return CdsCall.Account.UserId; }

        public int GetCurrentUserName(out string UserName)
        {
            CdsStore.Account account = CdsCall.Account;
            UserName = m_Store.Users.Get(account.UserId).m_Name;
            return account.UserId;
        }

        /// <summary>The tenant administrator has every role, a user none of the built-in ones.</summary>
        public bool HasRole(object role) { return CdsCall.Account.IsAdmin; }

        /// <summary>The server keeps no copy of a loaded enumeration, so there is nothing to release.</summary>
        public void Clear(Guid RowId) { }
    }

    [Serves(typeof(IUserEnum))]
    public partial class UserService
    {
        private readonly CdsStore m_Store;

        public UserService(CdsStore store) { m_Store = store; }

        public TorveRia.WSUser.TOrderBy[] getOrderByList() { return new TorveRia.WSUser.TOrderBy[0]; }

        public TUserEnum getEnumByNameFilter(Guid aRowId, int firstRow, int maxRows, string szFilter, TorveRia.WSUser.TOrderBy[] orderByList)
        {
            return ToEnum(Services.Page(m_Store.Users.Like(szFilter), firstRow, maxRows));
        }

        public TUserEnum getEnumUserIDFilter(Guid aRowId, int firstRow, int maxRows, int UserID)
        {
            return ToEnum(m_Store.Users.Where(u => u.m_UserID == UserID));
        }

        public TUserEnum getEnumUserIDFilterEx(int UserID, bool forUpdate)
        {
            return ToEnum(m_Store.Users.Where(u => u.m_UserID == UserID));
        }

        public bool IsUserId(int userId) { return m_Store.Users.Contains(userId); }

        public TorveRia.WSUser.TValueList[] getValueLists(uint ValueLists)
        {
            return Services.ValueLists<TorveRia.WSUser.TValueList, TorveRia.WSUser.TValueEntry>(m_Store, typeof(TorveRia.Proxies.Users.ValueLists), ValueLists);
        }

        public TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum GetInternalNumberWithOwnerView()
        {
            return new TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum
            {
                InternalNumbersWithOwnersViewEntries = Services.NumbersWithOwners<TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry>(m_Store).ToArray(),
                InternalNumbersWithOwnersViewDeletedEntries = new TorveRia.WSUser.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry[0]
            };
        }

        /// <summary>The users with an administration profile other than the default one.</summary>
        public UserInfo[] GetUserInfoFromAdministrators()
        {
            int defaultProfile = m_Store.ConfigInt("CDS/GlobalConfig/DefaultAdminProfile", 1);
            return m_Store.Users.Where(u => u.m_AdminProfileID != defaultProfile && !u.m_AdminProfileID_Is_Null && u.m_AdminProfileID > 0)
                .Select(u => new UserInfo { UserId = u.m_UserID, Name = u.m_Name, ShortName = u.m_ShortName, AdminProfileId = u.m_AdminProfileID, CallAccessProfileId = u.m_ProfileID,
                    LocationId = u.m_LocationID, FeatureProfileId = u.m_FeatureProfileID, Locked = u.m_Locked })
                .ToArray();
        }

        public void updateEntry(ref TUserEnum.TUserEntry entry, bool validateAndSave)
        {
            entry = Save(entry);
        }

        public void updateEnum(ref TUserEnum tEnum)
        {
            foreach (TUserEnum.TUserEntry deleted in tEnum.UsersDeletedEntries ?? new TUserEnum.TUserEntry[0])
                deleteUserEntry(deleted.m_UserID);
            tEnum.UsersEntries = (tEnum.UsersEntries ?? new TUserEnum.TUserEntry[0]).Select(Save).ToArray();
            tEnum.UsersDeletedEntries = new TUserEnum.TUserEntry[0];
        }

        public void reloadEnum(ref TUserEnum tEnum)
        {
            int[] ids = (tEnum.UsersEntries ?? new TUserEnum.TUserEntry[0]).Select(u => u.m_UserID).ToArray();
            tEnum = ToEnum(m_Store.Users.Where(u => ids.Contains(u.m_UserID)));
        }

        public void deleteUserEntry(int UserID)
        {
            string name = m_Store.Users.Get(UserID).m_Name;
            m_Store.Users.Delete(UserID);
            m_Store.LogChange(KindOfChange.UserChanged_UserRemoved, null, name);
            m_Store.RemoveAccount(UserID);
            m_Store.RemoveUserData(UserID);
            foreach (InternalNumber.TInternalNumberEnum.TInternalNumberEntry number in m_Store.InternalNumbers.Where(n => n.m_UserID == UserID))
                m_Store.InternalNumbers.Delete(number.m_InternalNumberID);
            foreach (TUserPhoneBookEnum.TUserPhoneBookEntry contact in m_Store.PhonebookEntries.Where(e => e.m_UserID == UserID))
                m_Store.PhonebookEntries.Delete(contact.m_EntryID);
            foreach (DcfDeviceInfo device in m_Store.Devices.Where(d => d.UserId == UserID))
                m_Store.Devices.Delete(device.DeviceId);
            RemoveMemberships(UserID);
        }

        public UserPasswordSetResult SetUserCredentials(int userId, string login, string password, bool userHasToChangePassword)
        {
            m_Store.Users.Get(userId);
            lock (m_Store.Accounts)
            {
                if (m_Store.Accounts.Any(a => a.UserId != userId && string.Equals(a.Login, login, StringComparison.OrdinalIgnoreCase)))
                    throw CdsFault.Duplicate("Login", login);
                m_Store.Accounts.RemoveAll(a => a.UserId == userId);
                m_Store.Accounts.Add(new CdsStore.Account { UserId = userId, Login = login, Password = password, PasswordExpired = userHasToChangePassword });
            }
            return new UserPasswordSetResult { Result = UserPasswordSetResultType.Success };
        }

        public UserCredentialsInfo GetUserCredentials(int userId)
        {
            m_Store.Users.Get(userId);
            CdsStore.Account account = m_Store.FindAccount(userId);
            return account == null ? new UserCredentialsInfo { Empty = true, UserId = userId }
                : new UserCredentialsInfo { UserId = userId, Login = account.Login, Expired = account.PasswordExpired };
        }

        public bool AddNtAccount(int userId, string ntAccount)
        {
            List<string> accounts = m_Store.GetUserData<List<string>>(userId, "NtAccounts", null);
            lock (accounts)
            {
                if (accounts.Contains(ntAccount, StringComparer.OrdinalIgnoreCase))
                    return false;
                accounts.Add(ntAccount);
                return true;
            }
        }

        public bool RemoveNtAccounts(int userId)
        {
            List<string> accounts = m_Store.GetUserData<List<string>>(userId, "NtAccounts", null);
            lock (accounts)
            {
                bool any = accounts.Count > 0;
                accounts.Clear();
                return any;
            }
        }

        public string[] GetNtAccounts(int userId)
        {
            List<string> accounts = m_Store.GetUserData<List<string>>(userId, "NtAccounts", null);
            lock (accounts)
                return accounts.ToArray();
        }

        /// <summary>SIP credentials: [sipUserId, sipUserName, sipPassword]; none stored is an empty list.</summary>
        public void SetSipCredentials(int userId, string sipUserId, string sipUserName, string sipPassword)
        {
            List<string> credentials = m_Store.GetUserData<List<string>>(userId, "Sip", null);
            lock (credentials)
            {
                credentials.Clear();
                credentials.AddRange(new[] { sipUserId, sipUserName, sipPassword });
            }
        }

        public TUserSipCredentialsShort GetSipCredentials(int userId)
        {
            List<string> credentials = m_Store.GetUserData<List<string>>(userId, "Sip", null);
            lock (credentials)
                return credentials.Count == 0 ? new TUserSipCredentialsShort() : new TUserSipCredentialsShort { SipUserID = credentials[0], SipUserName = credentials[1] };
        }

        public bool DeleteSipCredentials(int userId)
        {
            List<string> credentials = m_Store.GetUserData<List<string>>(userId, "Sip", null);
            lock (credentials)
            {
                bool any = credentials.Count > 0;
                credentials.Clear();
                return any;
            }
        }

        /// <summary>
        /// Stores a user; its internal numbers are kept in the internal number table (new ones get
        /// their id there, a number given twice is refused); a stored one stays as that table has
        /// it, where it is changed.
        /// </summary>
        private TUserEnum.TUserEntry Save(TUserEnum.TUserEntry entry)
        {
            TorveRia.WSUser.TInternalNumberEnum numbers = entry.m_TInternalNumberEnum;
            foreach (TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry number in numbers != null && numbers.InternalNumbersEntries != null ? numbers.InternalNumbersEntries : new TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry[0])
                if (number.m_InternalNumberID <= 0 && m_Store.InternalNumbers.Where(n => n.m_Number == number.m_Number).Any())
                    throw CdsFault.Duplicate("Internal number", number.m_Number);
            string oldName = entry.m_UserID > 0 ? m_Store.Users.Get(entry.m_UserID).m_Name : null;
            DefaultNotNullColumns(entry);
            TUserEnum.TUserEntry saved = m_Store.Users.Save(entry);
            if (oldName == null)
                m_Store.LogChange(KindOfChange.UserChanged_UserAdded, null, saved.m_Name);
            else if (oldName != saved.m_Name)
                m_Store.LogChange(KindOfChange.UserChanged_NameModified, null, saved.m_Name, "Name", oldName, saved.m_Name);
            if (numbers != null)
            {
                foreach (TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry deleted in numbers.InternalNumbersDeletedEntries ?? new TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry[0])
                    if (deleted.m_InternalNumberID > 0)
                        m_Store.InternalNumbers.Delete(deleted.m_InternalNumberID);
                foreach (TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry number in (numbers.InternalNumbersEntries ?? new TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry[0]).Where(n => n.m_InternalNumberID <= 0))
                    m_Store.InternalNumbers.Save(new InternalNumber.TInternalNumberEnum.TInternalNumberEntry
                    {
                        m_InternalNumberID = number.m_InternalNumberID,
                        m_Number = number.m_Number,
                        m_Hide = number.m_Hide,
                        m_UserID = saved.m_UserID
                    });
            }
            return WithNumbers(saved);
        }

        /// <summary>A user with the internal numbers the table holds for it.</summary>
        private TUserEnum.TUserEntry WithNumbers(TUserEnum.TUserEntry user)
        {
            user.m_TInternalNumberEnum = new TorveRia.WSUser.TInternalNumberEnum
            {
                InternalNumbersEntries = m_Store.InternalNumbers.Where(n => n.m_UserID == user.m_UserID)
                    .Select(n => new TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry { m_InternalNumberID = n.m_InternalNumberID, m_Number = n.m_Number, m_Hide = n.m_Hide })
                    .ToArray(),
                InternalNumbersDeletedEntries = new TorveRia.WSUser.TInternalNumberEnum.TInternalNumberEntry[0]
            };
            return user;
        }

        private TUserEnum ToEnum(IEnumerable<TUserEnum.TUserEntry> users)
        {
            return new TUserEnum { UsersEntries = users.Select(WithNumbers).ToArray(), UsersDeletedEntries = new TUserEnum.TUserEntry[0] };
        }
    }

    [Serves(typeof(IGroupEnum))]
    public partial class GroupService
    {
        private readonly CdsStore m_Store;

        public GroupService(CdsStore store) { m_Store = store; }

        public TorveRia.WSGroup.TOrderBy[] getOrderByList() { return new TorveRia.WSGroup.TOrderBy[0]; }

        public TGroupEnum getEnumByNameFilter(Guid aRowId, int firstRow, int maxRows, string szFilter, TorveRia.WSGroup.TOrderBy[] orderByList)
        {
            return ToEnum(Services.Page(m_Store.Groups.Like(szFilter), firstRow, maxRows));
        }

        public TGroupEnum ExecuteNameFilter(string szFilter, bool forUpdate) { return ToEnum(m_Store.Groups.Like(szFilter)); }

        public TGroupEnum getEnumByGroupIDFilter(Guid aRowId, int firstRow, int maxRows, int GroupID)
        {
            return ToEnum(m_Store.Groups.Where(g => g.m_GroupID == GroupID));
        }

        public TGroupEnum getEnumByGroupIDFilterEx(int GroupID, bool forUpdate) { return ToEnum(m_Store.Groups.Where(g => g.m_GroupID == GroupID)); }

        public TGroupEnum getEnumIsEveryoneGroups(Guid aRowId, int firstRow, int maxRows, bool IsEveryoneGroup)
        {
            return ToEnum(Services.Page(m_Store.Groups.Where(g => g.m_IsEveryoneGroup == IsEveryoneGroup), firstRow, maxRows));
        }

        public bool IsGroupId(int groupId) { return m_Store.Groups.Contains(groupId); }

        public TorveRia.WSGroup.TValueList[] getValueLists(uint ValueLists)
        {
            return Services.ValueLists<TorveRia.WSGroup.TValueList, TorveRia.WSGroup.TValueEntry>(m_Store, typeof(TorveRia.Proxies.Groups.ValueLists), ValueLists);
        }

        public TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum GetInternalNumberWithOwnerView()
        {
            return new TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum
            {
                InternalNumbersWithOwnersViewEntries = Services.NumbersWithOwners<TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry>(m_Store).ToArray(),
                InternalNumbersWithOwnersViewDeletedEntries = new TorveRia.WSGroup.TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry[0]
            };
        }

        public void updateEntry(ref TGroupEnum.TGroupEntry tEntry, bool validateAndSave) { tEntry = ToEnum(new[] { Save(tEntry) }).GroupsEntries[0]; }

        public void updateEnum(ref TGroupEnum tEnum)
        {
            foreach (TGroupEnum.TGroupEntry deleted in tEnum.GroupsDeletedEntries ?? new TGroupEnum.TGroupEntry[0])
            {
                m_Store.Groups.Delete(deleted.m_GroupID);
                foreach (InternalNumber.TInternalNumberEnum.TInternalNumberEntry number in m_Store.InternalNumbers.Where(n => n.m_GroupID == deleted.m_GroupID))
                    m_Store.InternalNumbers.Delete(number.m_InternalNumberID);
            }
            tEnum.GroupsEntries = ToEnum((tEnum.GroupsEntries ?? new TGroupEnum.TGroupEntry[0]).Select(Save)).GroupsEntries;
            tEnum.GroupsDeletedEntries = new TGroupEnum.TGroupEntry[0];
        }

        public void reloadEnum(ref TGroupEnum tEnum)
        {
            int[] ids = (tEnum.GroupsEntries ?? new TGroupEnum.TGroupEntry[0]).Select(g => g.m_GroupID).ToArray();
            tEnum = ToEnum(m_Store.Groups.Where(g => ids.Contains(g.m_GroupID)));
        }

        public Membership[] GetMembershipList(int groupId)
        {
            TGroupEnum.TGroupEntry group = m_Store.Groups.Get(groupId);
            return Members(group).Select(m => new Membership { GroupID = groupId, UserID = m.m_UserID, Position = m.m_Position }).ToArray();
        }

        /// <summary>
        /// Stores a group with its memberships; a member must be a stored user. As the database
        /// does, the not-null columns a new group leaves unset get their default.
        /// </summary>
        private TGroupEnum.TGroupEntry Save(TGroupEnum.TGroupEntry group)
        {
            if (group.m_GroupID <= 0)
                group.m_CallingTimeout_Is_Null = group.m_LastCalledPosition_Is_Null = group.m_AllowMemCalls_Is_Null = group.m_CallingType_Is_Null = group.m_LocationID_Is_Null
                    = group.m_PlayAnnouncement_Is_Null = group.m_ProfileID_Is_Null = group.m_RecordVoiceMessage_Is_Null = group.m_RemoteInquiryEnabled_Is_Null
                    = group.m_VoiceTranscriptionEnabled_Is_Null = false;
            List<TMembershipEnum.TMembershipEntry> members = Members(group).ToList();
            foreach (TMembershipEnum.TMembershipEntry member in members)
                m_Store.Users.Get(member.m_UserID);
            group.m_TMembershipEnum = new TMembershipEnum { MembershipEntries = members.ToArray(), MembershipDeletedEntries = new TMembershipEnum.TMembershipEntry[0] };
            int[] before = group.m_GroupID > 0 ? Members(m_Store.Groups.Get(group.m_GroupID)).Select(m => m.m_UserID).ToArray() : new int[0];
            TGroupEnum.TGroupEntry saved = m_Store.Groups.Save(group);
            if (before.Length == 0 && group.m_GroupID <= 0)
                m_Store.LogChange(KindOfChange.GroupChanged_PropertyValue, saved.m_Name, saved.m_Name, "Name", null, saved.m_Name);
            int[] after = members.Select(m => m.m_UserID).ToArray();
            foreach (int added in after.Except(before))
                m_Store.LogChange(KindOfChange.GroupChanged_Membership_Added, saved.m_Name, m_Store.Users.Get(added).m_Name);
            foreach (int removed in before.Except(after))
                m_Store.LogChange(KindOfChange.GroupChanged_Membership_Removed, saved.m_Name, m_Store.Users.Where(u => u.m_UserID == removed).Select(u => u.m_Name).FirstOrDefault());
            if (saved.m_TMembershipEnum.MembershipEntries.Length == 0)
                return saved;
            // The members get the new group's id: saved again (subscribers see a second, modified change).
            foreach (TMembershipEnum.TMembershipEntry member in saved.m_TMembershipEnum.MembershipEntries)
                member.m_GroupID = saved.m_GroupID;
            return m_Store.Groups.Save(saved);
        }

        private static IEnumerable<TMembershipEnum.TMembershipEntry> Members(TGroupEnum.TGroupEntry group)
        {
            TMembershipEnum members = group.m_TMembershipEnum;
            if (members == null || members.MembershipEntries == null)
                return new TMembershipEnum.TMembershipEntry[0];
            HashSet<int> deleted = new HashSet<int>((members.MembershipDeletedEntries ?? new TMembershipEnum.TMembershipEntry[0]).Select(m => m.m_UserID));
            return members.MembershipEntries.Where(m => !deleted.Contains(m.m_UserID)).GroupBy(m => m.m_UserID).Select(g => g.First());
        }

        /// <summary>The groups, each with the internal numbers the number table holds for it.</summary>
        private TGroupEnum ToEnum(IEnumerable<TGroupEnum.TGroupEntry> groups)
        {
            foreach (TGroupEnum.TGroupEntry group in groups = groups.ToArray())
                group.m_TInternalNumberEnum = new TorveRia.WSGroup.TInternalNumberEnum
                {
                    InternalNumbersEntries = m_Store.InternalNumbers.Where(n => n.m_GroupID == group.m_GroupID)
                        .Select(n => CdsStore.CopyMembers(n, new TorveRia.WSGroup.TInternalNumberEnum.TInternalNumberEntry())).ToArray(),
                    InternalNumbersDeletedEntries = new TorveRia.WSGroup.TInternalNumberEnum.TInternalNumberEntry[0]
                };
            return new TGroupEnum { GroupsEntries = groups.ToArray(), GroupsDeletedEntries = new TGroupEnum.TGroupEntry[0] };
        }
    }

    [Serves(typeof(InternalNumber.IInternalNumberEnum))]
    public partial class InternalNumberService
    {
        private readonly CdsStore m_Store;

        public InternalNumberService(CdsStore store) { m_Store = store; }

        public InternalNumber.TOrderBy[] getOrderByList() { return new InternalNumber.TOrderBy[0]; }

        public InternalNumber.TInternalNumberEnum getEnum(InternalNumber.TOrderBy[] orderByList) { return ToEnum(m_Store.InternalNumbers.Where(n => true)); }

        public InternalNumber.TInternalNumberEnum getEnumByID(int InternalNumberID)
        {
            return ToEnum(m_Store.InternalNumbers.Where(n => n.m_InternalNumberID == InternalNumberID));
        }

        public InternalNumber.TInternalNumberEnum getEnumByNumber(string Number, InternalNumber.TOrderBy[] orderByList)
        {
            return ToEnum(m_Store.InternalNumbers.Where(n => n.m_Number == Number));
        }

        public InternalNumber.TInternalNumberEnum getEnumByUserID(int UserID, InternalNumber.TOrderBy[] orderByList)
        {
            return ToEnum(m_Store.InternalNumbers.Where(n => n.m_UserID == UserID));
        }

        public InternalNumber.TInternalNumberEnum getEnumByGroupID(int GroupID, InternalNumber.TOrderBy[] orderByList)
        {
            return ToEnum(m_Store.InternalNumbers.Where(n => n.m_GroupID == GroupID));
        }

        public void addInternalNumberEntry(ref InternalNumber.TInternalNumberEnum.TInternalNumberEntry tEntry)
        {
            tEntry.m_InternalNumberID = 0;
            tEntry = Save(tEntry);
        }

        public void deleteInternalNumberEntry(int InternalNumberID) { m_Store.InternalNumbers.Delete(InternalNumberID); }

        /// <summary>The first number from this one on (of its length) that no user or group has.</summary>
        public string GetNextInternalNumber(string InternalNumber)
        {
            HashSet<string> used = new HashSet<string>(m_Store.InternalNumbers.Where(n => true).Select(n => n.m_Number));
            long number = long.Parse(InternalNumber);
            string format = new string('0', InternalNumber.Length);
            while (used.Contains(number.ToString(format)))
                number++;
            return number.ToString(format);
        }

        public void updateEntry(ref InternalNumber.TInternalNumberEnum.TInternalNumberEntry tEntry, bool validateAndSave) { tEntry = Save(tEntry); }

        public void updateEnum(ref InternalNumber.TInternalNumberEnum tEnum)
        {
            foreach (InternalNumber.TInternalNumberEnum.TInternalNumberEntry deleted in tEnum.InternalNumbersDeletedEntries ?? new InternalNumber.TInternalNumberEnum.TInternalNumberEntry[0])
                m_Store.InternalNumbers.Delete(deleted.m_InternalNumberID);
            tEnum.InternalNumbersEntries = (tEnum.InternalNumbersEntries ?? new InternalNumber.TInternalNumberEnum.TInternalNumberEntry[0]).Select(Save).ToArray();
            tEnum.InternalNumbersDeletedEntries = new InternalNumber.TInternalNumberEnum.TInternalNumberEntry[0];
        }

        /// <summary>A number belongs to a stored user or group; its new public numbers get their ids.</summary>
        private InternalNumber.TInternalNumberEnum.TInternalNumberEntry Save(InternalNumber.TInternalNumberEnum.TInternalNumberEntry entry)
        {
            if (entry.m_UserID > 0)
                m_Store.Users.Get(entry.m_UserID);
            if (entry.m_GroupID > 0)
                m_Store.Groups.Get(entry.m_GroupID);
            lock (m_Store.InternalNumbers)
            {
                NumberPublicNumbers(entry);
                return m_Store.InternalNumbers.Save(entry);
            }
        }

        private static InternalNumber.TInternalNumberEnum ToEnum(IEnumerable<InternalNumber.TInternalNumberEnum.TInternalNumberEntry> numbers)
        {
            return new InternalNumber.TInternalNumberEnum
            {
                InternalNumbersEntries = numbers.ToArray(),
                InternalNumbersDeletedEntries = new InternalNumber.TInternalNumberEnum.TInternalNumberEntry[0]
            };
        }
    }

    [Serves(typeof(IGlobalConfigEnum))]
    public partial class GlobalConfigService
    {
        private readonly CdsStore m_Store;
        private TGlobalConfigEnum.TGlobalConfigEntry m_Entry = new TGlobalConfigEnum.TGlobalConfigEntry();

        /// <summary>The global config starts with the tenant's internal number range from the settings.</summary>
        public GlobalConfigService(CdsStore store)
        {
            m_Store = store;
            m_Entry.m_NumberRangeStart = store.Settings.NumberRangeStart;
            m_Entry.m_NumberRangeEnd = store.Settings.NumberRangeEnd;
            // New users get the server's default voicemail announcement.
            m_Entry.m_DefaultVoiceMailFile = "DefaultVoicemail.wav";
            m_Entry.m_HoldMusicFile = store.Settings.HoldMusicFile;
            // No numbers' calls are recorded automatically until some are set.
            m_Entry.m_RecAutoNumbers_Is_Null = true;
        }

        public TorveRia.WSConfigManager.TOrderBy[] getOrderByList() { return new TorveRia.WSConfigManager.TOrderBy[0]; }

        public TGlobalConfigEnum getEnum(Guid rowID) { return ToEnum(); }

        public TGlobalConfigEnum GetEnumReadOnly(Guid rowId) { return ToEnum(); }

        public void updateEntry(ref TGlobalConfigEnum.TGlobalConfigEntry entry, bool validateAndSave)
        {
            lock (this)
                m_Entry = entry;
        }

        public void SetServerType(int type) { m_Store.ServerType = type; }

        public void WriteGlobalConfigItem(string section, string subsection, string key, object value)
        {
            lock (m_Store.ConfigItems)
                m_Store.ConfigItems[section + "/" + subsection + "/" + key] = value;
        }

        public void WriteGlobalConfigBinaryItem(string section, string subsection, string key, byte[] value)
        {
            WriteGlobalConfigItem(section, subsection, key, value);
        }

        /// <summary>The stored value, or null when there is none.</summary>
        public object ReadGlobalConfigItem(string section, string subsection, string key)
        {
            object value;
            lock (m_Store.ConfigItems)
                return m_Store.ConfigItems.TryGetValue(section + "/" + subsection + "/" + key, out value) ? value : null;
        }

        public byte[] ReadGlobalConfigBinaryItem(string section, string subsection, string key)
        {
            return ReadGlobalConfigItem(section, subsection, key) as byte[];
        }

        public void DeleteGlobalConfigItem(string section, string subsection, string key)
        {
            lock (m_Store.ConfigItems)
                m_Store.ConfigItems.Remove(section + "/" + subsection + "/" + key);
        }

        private TGlobalConfigEnum ToEnum()
        {
            lock (this)
                return new TGlobalConfigEnum { GlobalConfigEntries = new[] { m_Entry }, GlobalConfigDeletedEntries = new TGlobalConfigEnum.TGlobalConfigEntry[0] };
        }
    }

    [Serves(typeof(IFilesFacade))]
    public partial class FilesService
    {
        private readonly CdsStore m_Store;

        public FilesService(CdsStore store) { m_Store = store; }

        /// <summary>One chunk of an upload job; the first chunk (empty job id) opens the job.</summary>
        public UploadFileDataWithCategoryResponse UploadFileDataWithCategory(UploadFileDataWithCategoryRequest request)
        {
            lock (m_Store.Uploads)
            {
                MemoryStream data;
                Guid job = request.FileDataID;
                if (job == Guid.Empty)
                    m_Store.Uploads[job = Guid.NewGuid()] = data = new MemoryStream();
                else if (!m_Store.Uploads.TryGetValue(job, out data))
                    throw CdsFault.NotFound("Upload job", job);
                data.Position = request.Offset;
                if (request.data != null)
                    data.Write(request.data, 0, request.data.Length);
                return new UploadFileDataWithCategoryResponse(job);
            }
        }

        public void CancelUploadJob(Guid FileDataID)
        {
            lock (m_Store.Uploads)
                m_Store.Uploads.Remove(FileDataID);
        }

        /// <summary>Makes a file of an upload job's data; an existing file of the same name and scope is replaced when Overwrite is set.</summary>
        public AddFileEx2WithAlreadyUploadedFileDataResponse AddFileEx2WithAlreadyUploadedFileData(AddFileEx2WithAlreadyUploadedFileDataRequest request)
        {
            MemoryStream data;
            lock (m_Store.Uploads)
            {
                if (!m_Store.Uploads.TryGetValue(request.FileDataID, out data))
                    throw CdsFault.NotFound("Upload job", request.FileDataID);
                m_Store.Uploads.Remove(request.FileDataID);
            }
            lock (m_Store.Files)
            {
                CdsStore.StoredFile existing = m_Store.Files.Values.FirstOrDefault(f => string.Equals(f.Entry.m_Name, request.Name, StringComparison.OrdinalIgnoreCase)
                    && f.Entry.m_Scope == request.Scope && f.Entry.m_UserID == request.UserID && f.Entry.m_GroupID == request.GroupID && f.Entry.m_Category == request.Category);
                if (existing != null && !request.Overwrite)
                    throw CdsFault.Duplicate("File", request.Name);
                Guid id = existing != null ? existing.Entry.m_FileID : Guid.NewGuid();
                byte[] bytes = data.ToArray();
                m_Store.Files[id] = new CdsStore.StoredFile
                {
                    Data = bytes,
                    Entry = new TFileListEnum.TFileListEntry
                    {
                        m_FileID = id, m_Name = request.Name, m_Scope = request.Scope, m_Category = request.Category, m_UserID = request.UserID,
                        m_GroupID = request.GroupID, m_Hidden = request.bHidden, m_Private = request.bPrivate, m_Description = request.Description,
                        m_SystemFile = request.bSystem, m_ReadOnly = request.bReadOnly, m_Compressed = request.bCompressed, m_Culture = request.Culture,
                        m_OriginalFileSize = request.OriginalFileSize, m_FileSize = bytes.Length, m_LastModification = DateTime.UtcNow
                    }
                };
                return new AddFileEx2WithAlreadyUploadedFileDataResponse { FileID = id, ModificationDate = m_Store.Files[id].Entry.m_LastModification };
            }
        }

        public TFileListEnum.TFileListEntry GetFileListByFileID(Guid FileID) { return File(FileID).Entry; }

        /// <summary>
        /// The files whose name matches (SQL LIKE), of one of the scopes (bits) and categories (any
        /// when none is named), of the user and the group when one is named; hidden ones on request.
        /// </summary>
        public TFileListEnum GetFileListEx(string Name, int Scope, string[] Categories, int UserID, int GroupID, bool bShowHidden, string Culture)
        {
            System.Text.RegularExpressions.Regex name = new System.Text.RegularExpressions.Regex("^" + System.Text.RegularExpressions.Regex.Escape(Name ?? "%").Replace("%", ".*").Replace("_", ".") + "$",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            lock (m_Store.Files)
                return new TFileListEnum
                {
                    FileListEntries = m_Store.Files.Values.Select(f => f.Entry)
                        .Where(e => name.IsMatch(e.m_Name ?? string.Empty) && (e.m_Scope & Scope) != 0 && (Categories == null || Categories.Length == 0 || Categories.Contains(e.m_Category))
                            && (UserID <= 0 || e.m_UserID == UserID) && (GroupID <= 0 || e.m_GroupID == GroupID) && (bShowHidden || !e.m_Hidden))
                        .ToArray(),
                    FileListDeletedEntries = new TFileListEnum.TFileListEntry[0]
                };
        }

        public GetFirstFileChunkResponse GetFirstFileChunk(GetFirstFileChunkRequest request)
        {
            CdsStore.StoredFile file = File(request.FileID);
            return new GetFirstFileChunkResponse(Chunk(file, request.Offset, request.ChunkSize), file.Entry.m_LastModification, file.Entry.m_Compressed, file.Entry.m_OriginalFileSize);
        }

        public byte[] GetFileChunk(Guid FileID, int Offset, int ChunkSize, DateTime modificationDate)
        {
            return Chunk(File(FileID), Offset, ChunkSize);
        }

        public void DeleteFile(Guid FileID)
        {
            lock (m_Store.Files)
                if (!m_Store.Files.Remove(FileID))
                    throw CdsFault.NotFound("File", FileID);
        }

        private CdsStore.StoredFile File(Guid id)
        {
            CdsStore.StoredFile file;
            lock (m_Store.Files)
                if (!m_Store.Files.TryGetValue(id, out file))
                    throw CdsFault.NotFound("File", id);
            return file;
        }

        private static byte[] Chunk(CdsStore.StoredFile file, int offset, int size)
        {
            return file.Data.Skip(offset).Take(Math.Max(size, 0)).ToArray();
        }
    }

    [Serves(typeof(ILocationEnum))]
    public partial class LocationService
    {
        private const string DefaultLocationItem = "CDS/GlobalConfig/DefaultLocation";
        private readonly CdsStore m_Store;

        public LocationService(CdsStore store) { m_Store = store; }

        public TorveRia.WSLocation.TOrderBy[] getOrderByList() { return new TorveRia.WSLocation.TOrderBy[0]; }

        public TLocationEnum getEnumAll(TorveRia.WSLocation.TOrderBy[] orderByList) { return ToEnum(m_Store.Locations.Where(l => true)); }

        public TLocationEnum getEnumByID(int LocationID) { return ToEnum(m_Store.Locations.Where(l => l.m_LocationID == LocationID)); }

        public TLocationEnum getEnumByName(string Name, TorveRia.WSLocation.TOrderBy[] orderByList) { return ToEnum(m_Store.Locations.Like(Name)); }

        /// <summary>The location the global config item CDS/GlobalConfig/DefaultLocation names (1 when unset, as the client reads it).</summary>
        public TLocationEnum getEnumByDefaultLocation()
        {
            object id;
            lock (m_Store.ConfigItems)
                if (!m_Store.ConfigItems.TryGetValue(DefaultLocationItem, out id))
                    id = 1;
            return getEnumByID(Convert.ToInt32(id));
        }

        public void setAsDefaultLocation(TLocationEnum.TLocationEntry entry)
        {
            m_Store.Locations.Get(entry.m_LocationID);
            lock (m_Store.ConfigItems)
                m_Store.ConfigItems[DefaultLocationItem] = entry.m_LocationID;
        }

        public void updateEntry(ref TLocationEnum.TLocationEntry entry, bool validateAndSave) { entry = m_Store.Locations.Save(entry); }

        public void updateEnum(ref TLocationEnum tEnum)
        {
            foreach (TLocationEnum.TLocationEntry deleted in tEnum.LocationsDeletedEntries ?? new TLocationEnum.TLocationEntry[0])
                m_Store.Locations.Delete(deleted.m_LocationID);
            tEnum.LocationsEntries = (tEnum.LocationsEntries ?? new TLocationEnum.TLocationEntry[0]).Select(l => m_Store.Locations.Save(l)).ToArray();
            tEnum.LocationsDeletedEntries = new TLocationEnum.TLocationEntry[0];
        }

        public void reloadEnum(ref TLocationEnum tEnum)
        {
            int[] ids = (tEnum.LocationsEntries ?? new TLocationEnum.TLocationEntry[0]).Select(l => l.m_LocationID).ToArray();
            tEnum = ToEnum(m_Store.Locations.Where(l => ids.Contains(l.m_LocationID)));
        }

        private static TLocationEnum ToEnum(IEnumerable<TLocationEnum.TLocationEntry> locations)
        {
            return new TLocationEnum { LocationsEntries = locations.ToArray(), LocationsDeletedEntries = new TLocationEnum.TLocationEntry[0] };
        }
    }

    /// <summary>Personal phonebooks: entries of a user (the caller when no user is named).</summary>
    [Serves(typeof(IUserPhoneBookEnum))]
    public partial class UserPhoneBookService
    {
        private readonly CdsStore m_Store;

        public UserPhoneBookService(CdsStore store) { m_Store = store; }

        public TorveRia.WSUserPhoneBook.TOrderBy[] getOrderByList() { return new TorveRia.WSUserPhoneBook.TOrderBy[0]; }

        public TUserPhoneBookEnum getEnum(TorveRia.WSUserPhoneBook.TOrderBy[] orderByList) { return Of(CdsCall.Account.UserId); }

        public TUserPhoneBookEnum getEnumNotForUpdate(TorveRia.WSUserPhoneBook.TOrderBy[] orderByList) { return Of(CdsCall.Account.UserId); }

        public TUserPhoneBookEnum getPersonalPhoneBook(int UserID, TorveRia.WSUserPhoneBook.TOrderBy[] orderByList) { return Of(UserID); }

        public TUserPhoneBookEnum getPersonalPhoneBookForReadOnly(int UserID, TorveRia.WSUserPhoneBook.TOrderBy[] orderByList) { return Of(UserID); }

        public void updateEntry(ref TUserPhoneBookEnum.TUserPhoneBookEntry entry, bool validateAndSave) { entry = Save(entry); }

        public void updateEnum(ref TUserPhoneBookEnum tEnum)
        {
            foreach (TUserPhoneBookEnum.TUserPhoneBookEntry deleted in tEnum.UserPhoneBookDeletedEntries ?? new TUserPhoneBookEnum.TUserPhoneBookEntry[0])
                m_Store.PhonebookEntries.Delete(deleted.m_EntryID);
            tEnum.UserPhoneBookEntries = (tEnum.UserPhoneBookEntries ?? new TUserPhoneBookEnum.TUserPhoneBookEntry[0]).Select(Save).ToArray();
            tEnum.UserPhoneBookDeletedEntries = new TUserPhoneBookEnum.TUserPhoneBookEntry[0];
        }

        public TUserPhoneBookEnum reloadEnum(ref TUserPhoneBookEnum tEnum)
        {
            int[] ids = (tEnum.UserPhoneBookEntries ?? new TUserPhoneBookEnum.TUserPhoneBookEntry[0]).Select(e => e.m_EntryID).ToArray();
            tEnum = ToEnum(m_Store.PhonebookEntries.Where(e => ids.Contains(e.m_EntryID)));
            return tEnum;
        }

        private TUserPhoneBookEnum.TUserPhoneBookEntry Save(TUserPhoneBookEnum.TUserPhoneBookEntry entry)
        {
            if (entry.m_UserID <= 0)
                entry.m_UserID = CdsCall.Account.UserId;
            m_Store.Users.Get(entry.m_UserID);
            return m_Store.PhonebookEntries.Save(entry);
        }

        private TUserPhoneBookEnum Of(int userId)
        {
            m_Store.Users.Get(userId);
            return ToEnum(m_Store.PhonebookEntries.Where(e => e.m_UserID == userId));
        }

        private static TUserPhoneBookEnum ToEnum(IEnumerable<TUserPhoneBookEnum.TUserPhoneBookEntry> entries)
        {
            return new TUserPhoneBookEnum { UserPhoneBookEntries = entries.ToArray(), UserPhoneBookDeletedEntries = new TUserPhoneBookEnum.TUserPhoneBookEntry[0] };
        }
    }

    /// <summary>A user's phone client data: profile key-value pairs and line keys.</summary>
    [Serves(typeof(TorveRia.WSPhoneClientFacade.IPhoneClientFacade))]
    public partial class PhoneClientService
    {
        private readonly CdsStore m_Store;

        public PhoneClientService(CdsStore store) { m_Store = store; }

        /// <summary>The groups a user is a member of.</summary>
        public Group[] GetGroups(int userId)
        {
            m_Store.Users.Get(userId);
            return m_Store.Groups.Where(g => g.m_TMembershipEnum != null && g.m_TMembershipEnum.MembershipEntries != null && g.m_TMembershipEnum.MembershipEntries.Any(m => m.m_UserID == userId))
                .Select(g => new Group { GroupId = g.m_GroupID, Name = g.m_Name }).ToArray();
        }

        /// <summary>The internal numbers of a user and of the groups the user is a member of, with their owner's name.</summary>
        public Number[] GetNumbers(int userId)
        {
            string userName = m_Store.Users.Get(userId).m_Name;
            Dictionary<int, string> groups = GetGroups(userId).ToDictionary(g => g.GroupId, g => g.Name);
            return m_Store.InternalNumbers.Where(n => n.m_UserID == userId || groups.ContainsKey(n.m_GroupID)).Select(n => new Number
            {
                Owner = n.m_UserID == userId ? userName : groups[n.m_GroupID], InternalNumber = n.m_Number,
                Type = n.m_UserID == userId ? (n.m_IsFaxNumber ? NumberType.Fax : NumberType.User) : NumberType.Group,
                PublicNumbers = Services.PublicNumbersOf(n).ToList()
            }).ToArray();
        }

        public ServerInfo GetServerInfo() { return new ServerInfo { ServerType = (IpPbx.Configuration.Model.Info.ServerLicenseType)m_Store.ServerType }; }

        /// <summary>A user's phone client configuration: the user's own members under the view's names.</summary>
        public TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum GetPhoneClientView(int UserID)
        {
            // A user who is not stored has no view: an empty list, which the client library reports as an SSystemException.
            if (!m_Store.Users.Contains(UserID))
                return new TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum { PhoneClientViewEntries = new TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum.TPhoneClientViewEntry[0] };
            TUserEnum.TUserEntry user = m_Store.Users.Get(UserID);
            TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum.TPhoneClientViewEntry view = CdsStore.CopyMembers(user, new TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum.TPhoneClientViewEntry());
            CompleteView(user, view);
            return new TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum
            {
                PhoneClientViewEntries = new[] { view },
                PhoneClientViewDeletedEntries = new TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum.TPhoneClientViewEntry[0]
            };
        }

        public string[] GetAllKeys(int userId, UserProfileDataAdapterKeyValuePairListName name)
        {
            Dictionary<string, ProfileEntry> pairs = Pairs(userId, name);
            lock (pairs)
                return pairs.Keys.ToArray();
        }

        /// <summary>The stored pairs of these keys (all when no keys are named).</summary>
        public ProfileEntry[] GetKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name, string[] keys)
        {
            Dictionary<string, ProfileEntry> pairs = Pairs(userId, name);
            lock (pairs)
                return pairs.Values.Where(p => keys == null || keys.Contains(p.Key)).ToArray();
        }

        public void PutKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name, ProfileEntry[] keyValuePairs)
        {
            Dictionary<string, ProfileEntry> pairs = Pairs(userId, name);
            lock (pairs)
                foreach (ProfileEntry pair in keyValuePairs ?? new ProfileEntry[0])
                    pairs[pair.Key] = pair;
        }

        public int GetMaxLineKeyCount(int userId, UserProfileDataAdapterLineKeyListName name)
        {
            List<LineKey> keys = LineKeys(userId, name);
            lock (keys)
                return keys.Count;
        }

        public LineKey[] GetLineKeyConfiguration(int userId, UserProfileDataAdapterLineKeyListName name)
        {
            List<LineKey> keys = LineKeys(userId, name);
            lock (keys)
                return keys.ToArray();
        }

        /// <summary>Grows the line keys with empty ones or cuts them to the count.</summary>
        public LineKey[] SetMaxLineKeyCount(out bool changed, int userId, Guid? originatingSubscription, UserProfileDataAdapterLineKeyListName name, int? maxLineKeyCount)
        {
            List<LineKey> keys = LineKeys(userId, name);
            lock (keys)
            {
                int count = maxLineKeyCount ?? keys.Count;
                changed = count != keys.Count;
                if (count < keys.Count)
                    keys.RemoveRange(count, keys.Count - count);
                while (keys.Count < count)
                    keys.Add(new LineKey { Index = keys.Count });
                return keys.ToArray();
            }
        }

        private Dictionary<string, ProfileEntry> Pairs(int userId, UserProfileDataAdapterKeyValuePairListName name)
        {
            return m_Store.GetUserData<Dictionary<string, ProfileEntry>>(userId, "Pairs", name);
        }

        private List<LineKey> LineKeys(int userId, UserProfileDataAdapterLineKeyListName name)
        {
            return m_Store.GetUserData<List<LineKey>>(userId, "LineKeys", name);
        }
    }

    /// <summary>DECT systems and the users' phones (DCF devices), a phone keyed by its hardware id.</summary>
    [Serves(typeof(TorveRia.WSDcfFacade.IDcfFacade))]
    public partial class DcfService
    {
        private const string ProvisioningUrlItem = "CDS/Dcf/ProvisioningUrl";
        private readonly CdsStore m_Store;

        public DcfService(CdsStore store) { m_Store = store; }

        /// <summary>The address phones are provisioned from (null until it is set).</summary>
        public string GetProvisioningUrl()
        {
            object url;
            lock (m_Store.ConfigItems)
                return m_Store.ConfigItems.TryGetValue(ProvisioningUrlItem, out url) ? (string)url : null;
        }

        public void SetProvisioningUrl(string provisioningUrl)
        {
            lock (m_Store.ConfigItems)
                m_Store.ConfigItems[ProvisioningUrlItem] = provisioningUrl;
        }

        /// <summary>The server's own address, as phones reach it.</summary>
        public void SetProvisioningUrlByAutoDetection() { SetProvisioningUrl("http://" + m_Store.Settings.InstanceAddress + "/"); }

        public DectSystem[] GetDectSystems() { return m_Store.DectSystems.Where(d => true); }

        public DectSystem GetDectSystem(int dectSystemId) { return m_Store.DectSystems.Get(dectSystemId); }

        public DectSystem CreateDectSystem(DectSystem dectSystem)
        {
            dectSystem.DectSystemId = 0;
            return m_Store.DectSystems.Save(dectSystem);
        }

        public DectSystem PutDectSystem(DectSystem dectSystem)
        {
            m_Store.DectSystems.Get(dectSystem.DectSystemId);
            return m_Store.DectSystems.Save(dectSystem);
        }

        public DectSystem DeleteDectSystem(int dectSystemId)
        {
            DectSystem deleted = m_Store.DectSystems.Get(dectSystemId);
            m_Store.DectSystems.Delete(dectSystemId);
            return deleted;
        }

        /// <summary>
        /// A phone of a stored user or of the pool (user 0, as a base station's); a hardware id given twice is refused.
        /// A handset's IPEI is kept (and keys it) in its normalized form, however it was entered.
        /// </summary>
        public DcfDeviceInfo CreateDcfDevice(UserDcfDevice dcfDevice)
        {
            DeviceAddressFormat format;
            if (dcfDevice.Ipei != null)
                dcfDevice.Ipei = IpPbx.Configuration.Model.DataAnnotations.IpeiAttribute.NormalizeIpei(dcfDevice.Ipei, out format);
            string hardwareId = dcfDevice.HardwareId;
            if (Find(hardwareId) != null)
                throw CdsFault.Duplicate("Device", hardwareId);
            TUserEnum.TUserEntry user = dcfDevice.UserID == 0 ? new TUserEnum.TUserEntry() : m_Store.Users.Get(dcfDevice.UserID);
            if (dcfDevice.DectSystemId.HasValue)
                m_Store.DectSystems.Get(dcfDevice.DectSystemId.Value);
            InternalNumber.TInternalNumberEnum.TInternalNumberEntry number = m_Store.InternalNumbers.Where(n => n.m_UserID == user.m_UserID && user.m_UserID != 0).FirstOrDefault();
            return m_Store.Devices.Save(new DcfDeviceInfo
            {
                UserId = dcfDevice.UserID, Name = user.m_Name, Number = number != null ? number.m_Number : null, PhoneID = dcfDevice.PhoneID,
                DcfDeviceType = dcfDevice.DeviceType, VendorType = dcfDevice.VendorType, MacAddress = dcfDevice.MacAddress, Ipei = dcfDevice.Ipei,
                DectSystemId = dcfDevice.DectSystemId, DeviceName = dcfDevice.Name, Pin = dcfDevice.Pin, ProvisioningProtocol = dcfDevice.ProvisioningProtocol,
                ActionOnNextConnect = dcfDevice.ActionOnNextConnect, CurrentFirmwareVersion = dcfDevice.CurrentFirmwareVersion,
                FirmwareUpdateEnabled = dcfDevice.FirmwareUpdateEnabled, KeyModule = dcfDevice.KeyModule, ProvisioningEvent = dcfDevice.ProvisioningEvent
            });
        }

        /// <summary>The phone of this hardware id (or MAC address), or null.</summary>
        public DcfDeviceInfo GetDcfDeviceInfo(string hardwareId) { return WithSystemNames(Find(hardwareId)).FirstOrDefault(); }

        public bool DeleteDcfDevice(string hardwareId)
        {
            DcfDeviceInfo device = Find(hardwareId);
            if (device != null)
                m_Store.Devices.Delete(device.DeviceId);
            return device != null;
        }

        /// <summary>The phones of a user (all when none is named), filtered by name, number, MAC address or user id.</summary>
        public DcfDeviceInfo[] GetDeviceInfos(int? userId, DcfDeviceInfoFilter? filter, string filterValue)
        {
            return WithSystemNames(m_Store.Devices.Where(d => (userId == null || d.UserId == userId) && Matches(d, filter, filterValue)));
        }

        /// <summary>The phones, each with the name of its DECT system.</summary>
        private DcfDeviceInfo[] WithSystemNames(params DcfDeviceInfo[] devices)
        {
            foreach (DcfDeviceInfo device in devices.Where(d => d != null && d.DectSystemId.HasValue))
                device.DectSystemName = m_Store.DectSystems.Where(s => s.DectSystemId == device.DectSystemId).Select(s => s.Name).FirstOrDefault();
            return devices.Where(d => d != null).ToArray();
        }

        /// <summary>
        /// A page (1-based; all when no page is named) of the phones of the given types (of a user, of a DECT
        /// system, of one device id unless it is 0, or by a column's text), sorted by a column, with the number of all that match.
        /// </summary>
        public TorveRia.WSDcfFacade.GetDcfDeviceInfosResponse GetDcfDeviceInfos(TorveRia.WSDcfFacade.GetDcfDeviceInfosRequest request)
        {
            IpPbx.Configuration.Model.Parameters.UserDcfDeviceQueryParameters q = request.parameters ?? new IpPbx.Configuration.Model.Parameters.UserDcfDeviceQueryParameters();
            DcfDeviceInfo[] devices = m_Store.Devices.Where(d => (d.DcfDeviceType & q.DcfDeviceType) != 0 && (q.UserId == null || d.UserId == q.UserId)
                && (q.DeviceId.GetValueOrDefault() == 0 || d.DeviceId == q.DeviceId) && Matches(d, q.FilterColumn, q.Filter));
            Func<DcfDeviceInfo, string> column = d => q.SortColumn == IpPbx.Configuration.Model.Parameters.UserDcfDeviceColumn.MacAddress ? d.MacAddress
                : q.SortColumn == IpPbx.Configuration.Model.Parameters.UserDcfDeviceColumn.Ipei ? d.Ipei : d.DeviceName;
            devices = (q.Descending ? devices.OrderByDescending(column) : devices.OrderBy(column)).ToArray();
            int count = devices.Length;
            if (q.Page.HasValue && q.PageSize.HasValue)
                devices = Services.Page(devices, (q.Page.Value - 1) * q.PageSize.Value, q.PageSize.Value);
            return new TorveRia.WSDcfFacade.GetDcfDeviceInfosResponse(WithSystemNames(devices), count);
        }

        private bool Matches(DcfDeviceInfo device, IpPbx.Configuration.Model.Parameters.UserDcfDeviceFilterColumn? column, string value)
        {
            // Unassigned: the pool's phones (user 0), or with "false" the assigned ones.
            if (column == IpPbx.Configuration.Model.Parameters.UserDcfDeviceFilterColumn.Unassigned)
                return (device.UserId == 0) != string.Equals(value, "false", StringComparison.OrdinalIgnoreCase);
            if (column == null || string.IsNullOrEmpty(value))
                return true;
            switch (column.Value)
            {
                case IpPbx.Configuration.Model.Parameters.UserDcfDeviceFilterColumn.DectSystemId: return device.DectSystemId.ToString() == value;
                case IpPbx.Configuration.Model.Parameters.UserDcfDeviceFilterColumn.DectSystemName:
                    return device.DectSystemId.HasValue && m_Store.DectSystems.Where(s => s.DectSystemId == device.DectSystemId && Contains(s.Name, value)).Length > 0;
                case IpPbx.Configuration.Model.Parameters.UserDcfDeviceFilterColumn.HardWareId: return Contains(device.HardwareId, value);
                case IpPbx.Configuration.Model.Parameters.UserDcfDeviceFilterColumn.MacAddress: return Contains(device.MacAddress, value);
                case IpPbx.Configuration.Model.Parameters.UserDcfDeviceFilterColumn.Ipei: return Contains(device.Ipei, value);
                default: return Contains(device.DeviceName, value) || Contains(device.Name, value);
            }
        }

        private static bool Contains(string text, string value) { return (text ?? string.Empty).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0; }

        private static bool Matches(DcfDeviceInfo device, DcfDeviceInfoFilter? filter, string value)
        {
            if (filter == null || string.IsNullOrEmpty(value))
                return true;
            switch (filter.Value)
            {
                case DcfDeviceInfoFilter.Name: return (device.Name ?? string.Empty).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
                case DcfDeviceInfoFilter.Number: return (device.Number ?? string.Empty).Contains(value);
                case DcfDeviceInfoFilter.MacAddress: return (device.MacAddress ?? string.Empty).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
                default: return device.UserId.ToString() == value;
            }
        }

        /// <summary>The phone of a hardware id, a MAC address (also as it was stored) or a handset's IPEI (in any of its forms), or null.</summary>
        private DcfDeviceInfo Find(string hardwareId)
        {
            string mac;
            List<string> ids = new List<string> { hardwareId };
            if (IpPbx.Configuration.Model.DataAnnotations.MacAddressAttribute.TryGetMacAddressFromHardwareId(hardwareId, out mac))
                ids.Add(IpPbx.Configuration.Model.DataAnnotations.MacAddressAttribute.FromMacAddressToHardwareId(mac));
            DeviceAddressFormat format;
            if (hardwareId != null && new IpPbx.Configuration.Model.DataAnnotations.IpeiAttribute(true).IsValid(hardwareId))
                ids.Add(IpPbx.Configuration.Model.DataAnnotations.IpeiAttribute.IpeiToHardwareId(IpPbx.Configuration.Model.DataAnnotations.IpeiAttribute.NormalizeIpei(hardwareId, out format)));
            return m_Store.Devices.Where(d => hardwareId != null && (ids.Contains(d.HardwareId) || d.MacAddress == hardwareId)).FirstOrDefault();
        }
    }

    /// <summary>The web administration's views: group members, the administration log, administration profiles.</summary>
    [Serves(typeof(TorveRia.WSAdminFacade.IAdminFacade))]
    public partial class AdminService
    {
        private const string TwoFactorItem = "CDS/Security/TwoFactorRequiredForAdminProfiles";
        private readonly CdsStore m_Store;

        public AdminService(CdsStore store) { m_Store = store; }

        /// <summary>A page (1-based; all when no page is named) of a group's members by position, with the number of all members.</summary>
        public GroupMemberWebInfo[] GetGroupMemberWebView(out int count, int groupId, int? page, int? pageSize)
        {
            TGroupEnum.TGroupEntry group = m_Store.Groups.Get(groupId);
            TMembershipEnum.TMembershipEntry[] members = (group.m_TMembershipEnum != null && group.m_TMembershipEnum.MembershipEntries != null
                ? group.m_TMembershipEnum.MembershipEntries : new TMembershipEnum.TMembershipEntry[0]).OrderBy(m => m.m_Position).ToArray();
            count = members.Length;
            if (page.HasValue && pageSize.HasValue)
                members = Services.Page(members, (page.Value - 1) * pageSize.Value, pageSize.Value);
            return members.Select(m => new GroupMemberWebInfo
            {
                UserID = m.m_UserID, Position = m.m_Position, GroupComment = group.m_Comment,
                Username = m_Store.Users.Where(u => u.m_UserID == m.m_UserID).Select(u => u.m_Name).FirstOrDefault()
            }).ToArray();
        }

        /// <summary>A page (1-based) of the administration log between two dates, with the number of all its entries there.</summary>
        public ChangeLogEntry[] GetChangeLogWebView(out int totalCount, DateTime start, DateTime end, int? page, int? pageSize)
        {
            ChangeLogEntry[] entries;
            lock (m_Store.ChangeLog)
                entries = m_Store.ChangeLog.Where(e => e.Date >= start && e.Date <= end).ToArray();
            totalCount = entries.Length;
            return page.HasValue && pageSize.HasValue ? Services.Page(entries, (page.Value - 1) * pageSize.Value, pageSize.Value) : entries;
        }

        /// <summary>The months the administration log has entries in, oldest first.</summary>
        public TorveRia.WSAdminFacade.TReportingPeriod[] GetChangeLogPeriods()
        {
            lock (m_Store.ChangeLog)
                return m_Store.ChangeLog.Where(e => e.Date.HasValue).Select(e => new DateTime(e.Date.Value.Year, e.Date.Value.Month, 1)).Distinct().OrderBy(d => d)
                    .Select(d => new TorveRia.WSAdminFacade.TReportingPeriod { m_PeriodBegin = d, m_PeriodEnd = d.AddMonths(1).AddSeconds(-1) }).ToArray();
        }

        /// <summary>One entry of the administration log, or null.</summary>
        public ChangeLogEntry GetChangeLogWebViewEntry(int changeLogId)
        {
            lock (m_Store.ChangeLog)
                return m_Store.ChangeLog.FirstOrDefault(e => e.ChangeLogId == changeLogId);
        }

        /// <summary>
        /// Lists the numbers of a number range that no internal number has as its public number;
        /// reset starts the list anew.
        /// </summary>
        public void FindAndPersistFreeNumbers(int portNumberRangeId, bool reset)
        {
            List<string> free = FreeNumbers(portNumberRangeId);
            lock (m_Store.FreeNumbers)
            {
                List<string> stored;
                if (reset || !m_Store.FreeNumbers.TryGetValue(portNumberRangeId, out stored))
                    m_Store.FreeNumbers[portNumberRangeId] = free;
                else
                    stored.RemoveAll(n => !free.Contains(n));
            }
        }

        /// <summary>The numbers of a number range (head number with each tail from start to end) that no internal number has as its public number.</summary>
        private List<string> FreeNumbers(int portNumberRangeId)
        {
            TPortNumberRangeEnum.TPortNumberRangeEntry range = NumberRanges().Select(r => r.Range).FirstOrDefault(r => r.m_PortNumberRangeID == portNumberRangeId);
            if (range == null)
                throw CdsFault.NotFound("Number range", portNumberRangeId);
            HashSet<string> used = new HashSet<string>(m_Store.InternalNumbers.Where(n => true).SelectMany(Services.PublicNumbersOf));
            List<string> free = new List<string>();
            long start, end;
            if (long.TryParse(range.m_TailNumberStart, out start) && long.TryParse(range.m_TailNumberEnd, out end))
                for (long tail = start; tail <= end; tail++)
                {
                    string number = range.m_HeadNumber + tail.ToString(new string('0', range.m_TailNumberStart.Length));
                    if (!used.Contains(number))
                        free.Add(number);
                }
            return free;
        }

        /// <summary>Every stored number range with its port and trunk group.</summary>
        private IEnumerable<(TPortBundleEnum.TPortBundleEntry Bundle, TPortEnum.TPortEntry Port, TPortNumberRangeEnum.TPortNumberRangeEntry Range)> NumberRanges()
        {
            foreach (TPortBundleEnum.TPortBundleEntry bundle in m_Store.PortBundles.Where(b => true))
                foreach (TPortEnum.TPortEntry port in bundle.m_TPortEnum?.PortEntries ?? new TPortEnum.TPortEntry[0])
                    foreach (TPortNumberRangeEnum.TPortNumberRangeEntry range in port.m_TPortNumberRangeEnum?.PortNumberRangesEntries ?? new TPortNumberRangeEnum.TPortNumberRangeEntry[0])
                        yield return (bundle, port, range);
        }

        /// <summary>Takes a number off the free numbers; the id of its number range, or 0 when it was not listed.</summary>
        public int DeleteFromFreeNumbersList(string publicNumber)
        {
            lock (m_Store.FreeNumbers)
                foreach (KeyValuePair<int, List<string>> range in m_Store.FreeNumbers)
                    if (range.Value.Remove(publicNumber))
                        return range.Key;
            return 0;
        }

        public bool GetTwoFactorAuthenticationRequiredForAllAdminProfiles() { return m_Store.ConfigInt(TwoFactorItem, 0) != 0; }

        public void SetTwoFactorAuthenticationRequiredForAllAdminProfiles(bool value)
        {
            lock (m_Store.ConfigItems)
                m_Store.ConfigItems[TwoFactorItem] = value ? 1 : 0;
        }

        public KindOfChangeInfo[] GetAllKindsOfChangeInfos()
        {
            return Enum.GetValues(typeof(KindOfChange)).Cast<KindOfChange>().Select(k => new KindOfChangeInfo { KindOfChange = (int)k, Name = k.ToString() }).ToArray();
        }

        public TorveRia.WSAdminFacade.TAdminProfileEnum GetAdminProfilesView()
        {
            return new TorveRia.WSAdminFacade.TAdminProfileEnum
            {
                AdminProfilesEntries = m_Store.AdminProfiles.Where(p => true),
                AdminProfilesDeletedEntries = new TorveRia.WSAdminFacade.TAdminProfileEnum.TAdminProfileEntry[0]
            };
        }
    }

    /// <summary>Trunks (port bundles) and the provider profiles they are made from.</summary>
    [Serves(typeof(TorveRia.WSPortBundle.IPortBundleEnum))]
    public partial class PortBundleService
    {
        private readonly CdsStore m_Store;

        public PortBundleService(CdsStore store) { m_Store = store; }

        public TorveRia.WSPortBundle.TOrderBy[] getOrderByList() { return new TorveRia.WSPortBundle.TOrderBy[0]; }

        public TPortBundleEnum getEnumAll(TorveRia.WSPortBundle.TOrderBy[] orderByList) { return ToEnum(m_Store.PortBundles.Where(b => true)); }

        public TPortBundleEnum getEnumByID(int PortBundleID) { return ToEnum(m_Store.PortBundles.Where(b => b.m_PortBundleID == PortBundleID)); }

        public TPortBundleEnum GetEnumByIdEx(int portBundleId, bool forUpdate) { return getEnumByID(portBundleId); }

        public TPortBundleEnum getEnumByName(string name, TorveRia.WSPortBundle.TOrderBy[] orderByList) { return ToEnum(m_Store.PortBundles.Like(name)); }

        public TPortBundleEnum getEnumByType(PortBundleType portBundleType, TorveRia.WSPortBundle.TOrderBy[] orderByList)
        {
            return ToEnum(m_Store.PortBundles.Where(b => b.m_PortBundleType == (short)portBundleType));
        }

        public void updateEntry(ref TPortBundleEnum.TPortBundleEntry entry, bool validateAndSave) { entry = Save(entry); }

        public void updateEnum(ref TPortBundleEnum tEnum)
        {
            foreach (TPortBundleEnum.TPortBundleEntry deleted in tEnum.PortBundleDeletedEntries ?? new TPortBundleEnum.TPortBundleEntry[0])
                m_Store.PortBundles.Delete(deleted.m_PortBundleID);
            tEnum.PortBundleEntries = (tEnum.PortBundleEntries ?? new TPortBundleEnum.TPortBundleEntry[0]).Select(Save).ToArray();
            tEnum.PortBundleDeletedEntries = new TPortBundleEnum.TPortBundleEntry[0];
        }

        public void reloadEnum(ref TPortBundleEnum tEnum)
        {
            int[] ids = (tEnum.PortBundleEntries ?? new TPortBundleEnum.TPortBundleEntry[0]).Select(b => b.m_PortBundleID).ToArray();
            tEnum = ToEnum(m_Store.PortBundles.Where(b => ids.Contains(b.m_PortBundleID)));
        }

        /// <summary>Each trunk (port) with its trunk group (port bundle).</summary>
        public TrunkInfo[] GetAllTrunkInfos()
        {
            return m_Store.PortBundles.Where(b => true).SelectMany(b => Ports(b).Select(p => new TrunkInfo
            {
                TrunkGroupId = b.m_PortBundleID, TrunkId = p.m_PortID, LocationId = b.m_LocationID, Name = b.m_Name, TrunkType = (PortBundleType)b.m_PortBundleType
            })).ToArray();
        }

        /// <summary>
        /// Stores a trunk group with its trunks (ports) and their number ranges, without the ones
        /// the caller deleted; new ports and ranges get their ids. As the database does, the
        /// not-null columns a new trunk group leaves unset get their default.
        /// </summary>
        private TPortBundleEnum.TPortBundleEntry Save(TPortBundleEnum.TPortBundleEntry bundle)
        {
            if (bundle.m_PortBundleID <= 0)
                bundle.m_EnableLCR_Is_Null = bundle.m_CustomProviderSettingsEnabled_Is_Null = bundle.m_EnableCallRecording_Is_Null = false;
            List<TPortEnum.TPortEntry> ports = Ports(bundle).ToList();
            lock (m_Store.PortBundles)
                foreach (TPortEnum.TPortEntry port in ports)
                {
                    if (port.m_PortID <= 0)
                        port.m_PortID = ++m_Store.LastPortId;
                    port.m_PortID_Is_Null = port.m_PortBundleID_Is_Null = false;
                    port.m_PortBundleID = bundle.m_PortBundleID;
                    TPortNumberRangeEnum.TPortNumberRangeEntry[] ranges = Live(port.m_TPortNumberRangeEnum != null ? port.m_TPortNumberRangeEnum.PortNumberRangesEntries : null,
                        port.m_TPortNumberRangeEnum != null ? port.m_TPortNumberRangeEnum.PortNumberRangesDeletedEntries : null, r => r.m_PortNumberRangeID);
                    foreach (TPortNumberRangeEnum.TPortNumberRangeEntry range in ranges)
                    {
                        if (range.m_PortNumberRangeID <= 0)
                            range.m_PortNumberRangeID = ++m_Store.LastNumberRangeId;
                        range.m_PortNumberRangeID_Is_Null = range.m_PortID_Is_Null = false;
                        range.m_PortID = port.m_PortID;
                    }
                    port.m_TPortNumberRangeEnum = new TPortNumberRangeEnum { PortNumberRangesEntries = ranges, PortNumberRangesDeletedEntries = new TPortNumberRangeEnum.TPortNumberRangeEntry[0] };
                }
            bundle.m_TPortEnum = new TPortEnum { PortEntries = ports.ToArray(), PortDeletedEntries = new TPortEnum.TPortEntry[0] };
            TPortBundleEnum.TPortBundleEntry saved = m_Store.PortBundles.Save(bundle);
            foreach (TPortEnum.TPortEntry port in saved.m_TPortEnum.PortEntries)
                port.m_PortBundleID = saved.m_PortBundleID;
            return m_Store.PortBundles.Save(saved);
        }

        private static IEnumerable<TPortEnum.TPortEntry> Ports(TPortBundleEnum.TPortBundleEntry bundle)
        {
            return Live(bundle.m_TPortEnum != null ? bundle.m_TPortEnum.PortEntries : null, bundle.m_TPortEnum != null ? bundle.m_TPortEnum.PortDeletedEntries : null, p => p.m_PortID);
        }

        /// <summary>The entries of a nested list without the deleted ones.</summary>
        private static T[] Live<T>(T[] entries, T[] deleted, Func<T, int> id)
        {
            HashSet<int> gone = new HashSet<int>((deleted ?? new T[0]).Select(id).Where(i => i > 0));
            return (entries ?? new T[0]).Where(e => !gone.Contains(id(e))).ToArray();
        }

        private static TPortBundleEnum ToEnum(IEnumerable<TPortBundleEnum.TPortBundleEntry> bundles)
        {
            return new TPortBundleEnum { PortBundleEntries = bundles.ToArray(), PortBundleDeletedEntries = new TPortBundleEnum.TPortBundleEntry[0] };
        }

        /// <summary>The bot links: the trunk groups of that type (the stand-in keeps no routing entries for them).</summary>
        public BotLinkInfo[] GetBotLinkInfos()
        {
            return m_Store.PortBundles.Where(b => b.m_PortBundleType == (short)PortBundleType.BotLink).Select(b => new BotLinkInfo { PortBundleId = b.m_PortBundleID, Name = b.m_Name }).ToArray();
        }

        public TorveRia.WSPortBundle.TProviderProfileEnum GetProviderProfileByID(string providerID)
        {
            return new TorveRia.WSPortBundle.TProviderProfileEnum
            {
                ProviderProfilesEntries = m_Store.ProviderProfiles.Where(p => p.m_ProviderID == providerID),
                ProviderProfilesDeletedEntries = new TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry[0]
            };
        }
    }
}
