// Stand-in for the configuration server: its in-memory store (users with their logins, groups,
// internal numbers, locations, phonebooks, phones and DECT systems, global config items, files,
// users' phone client data) and the tokens it issues (HS256 JWTs).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroTia.Exceptions;
using TorveRia.WSFileFacade;
using TorveRia.WSGroup;
using TorveRia.WSUser;

namespace CdsServer
{
    /// <summary>Ports, tenant and the accounts the store starts with (App.config appSettings).</summary>
    public class CdsSettings
    {
        public int WcfHttpPort = 9200;
        public int WcfTcpPort = 9201;
        public int LoginPort = 9100;
        /// <summary>The mail service stand-in's https port (MailService.cs); 0: not served.</summary>
        public int MailServicePort = 0;
        public string InstanceAddress = "127.0.0.1";
        public string TenantDomain = "tenant.local";
        public string TokenKey = "cds-stand-in-signing-key-change-me";
        public int TokenMinutes = 60;
        public string AdminName = "Administrator", AdminLogin = "admin@tenant.local", AdminPassword = "admin";
        public string UserName = "User", UserLogin = "user@tenant.local", UserPassword = "user";
        /// <summary>The service provider's administrator (tokens with IsProvider).</summary>
        public string ProviderName = "Provider", ProviderLogin = "provider@tenant.local", ProviderPassword = "provider";
        /// <summary>The server's type (0 on-premises, 1 hosted, ...), as GetServerInfo reports it.</summary>
        public int ServerType = 0;
        /// <summary>The administration profiles the server has, "id:name;..." (the default profile 1 gives no admin rights).</summary>
        public string AdminProfiles = "1:User;2:User administrator;3:System administrator";
        /// <summary>The SIP provider profiles trunks are made from, "providerId:name;...".</summary>
        public string ProviderProfiles = "generic:Generic SIP provider";
        /// <summary>The tenant's range of internal numbers.</summary>
        public string NumberRangeStart = "100", NumberRangeEnd = "999";
        /// <summary>The installation's music on hold file, and the control center's paths (below its address) where a password reset is asked for and done.</summary>
        public string HoldMusicFile = "DefaultHoldMusic.wav";
        /// <summary>The most days the server keeps call detail records in its database.</summary>
        public int MaxCdrRetentionDays = 365;
        public string PasswordResetCreateRelativePath = "Account/ResetPassword", PasswordResetPerformRelativePath = "Account/PerformPasswordReset";
        /// <summary>
        /// The outside services the server hands on to (none when empty): the firmware information service (its address,
        /// whether its certificate is checked, the version id it lists firmware under) and the redirect provisioning service.
        /// </summary>
        public string FisUrl = "", FisVersionId = "", RpsUrl = "";
        public bool FisSslCheck = true;

        public static CdsSettings FromAppSettings()
        {
            CdsSettings settings = new CdsSettings();
            foreach (FieldInfo field in typeof(CdsSettings).GetFields())
            {
                string value = ConfigurationManager.AppSettings[field.Name];
                if (value != null)
                    field.SetValue(settings, Convert.ChangeType(value, field.FieldType));
            }
            return settings;
        }
    }

    public partial class CdsStore
    {
        /// <summary>A user's login at the server.</summary>
        public class Account
        {
            public int UserId;
            public string Login;
            public string Password;
            public bool IsAdmin;
            public bool IsProvider;
            public bool Locked;
            public bool PasswordExpired;
        }

        public class StoredFile
        {
            public TFileListEnum.TFileListEntry Entry;
            public byte[] Data;
        }

        private readonly CdsSettings m_Settings;
        private readonly Dictionary<string, string> m_RefreshTokens = new Dictionary<string, string>();

        public readonly EntityTable<TUserEnum.TUserEntry> Users = new EntityTable<TUserEnum.TUserEntry>("User", "m_UserID", "m_Name");
        public readonly EntityTable<TGroupEnum.TGroupEntry> Groups = new EntityTable<TGroupEnum.TGroupEntry>("Group", "m_GroupID", "m_Name");
        public readonly EntityTable<TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry> InternalNumbers =
            new EntityTable<TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry>("Internal number", "m_InternalNumberID", "m_Number");
        public readonly EntityTable<TorveRia.WSLocation.TLocationEnum.TLocationEntry> Locations =
            new EntityTable<TorveRia.WSLocation.TLocationEnum.TLocationEntry>("Location", "m_LocationID", "m_Name");
        public readonly EntityTable<TorveRia.WSUserPhoneBook.TUserPhoneBookEnum.TUserPhoneBookEntry> PhonebookEntries =
            new EntityTable<TorveRia.WSUserPhoneBook.TUserPhoneBookEnum.TUserPhoneBookEntry>("Phonebook entry", "m_EntryID", "m_Name", false);
        public readonly EntityTable<DectSystem> DectSystems = new EntityTable<DectSystem>("DECT system", "DectSystemId", "Name");
        public readonly EntityTable<DcfDeviceInfo> Devices = new EntityTable<DcfDeviceInfo>("Device", "DeviceId", "PhoneID", false);
        public readonly EntityTable<SignalRelationWebInfo> SignalRelations = new EntityTable<SignalRelationWebInfo>("Signal relation", "SigRelID", "FromUserName", false);
        public readonly EntityTable<TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry> GlobalPhonebook =
            new EntityTable<TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry>("Phonebook entry", "m_EntryID", "m_Name");
        public readonly EntityTable<FirmwareDcf> FirmwareDcfs = new EntityTable<FirmwareDcf>("Firmware", "Id", "DeviceTypeId", false);
        public readonly EntityTable<TorveRia.WSAdminFacade.TAdminProfileEnum.TAdminProfileEntry> AdminProfiles =
            new EntityTable<TorveRia.WSAdminFacade.TAdminProfileEnum.TAdminProfileEntry>("Administration profile", "m_AdminProfileID", "m_Name");
        public readonly EntityTable<TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry> ProviderProfiles =
            new EntityTable<TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry>("Provider profile", "m_ProviderProfileID", "m_ProviderID");
        public readonly EntityTable<TorveRia.WSPortBundle.TPortBundleEnum.TPortBundleEntry> PortBundles =
            new EntityTable<TorveRia.WSPortBundle.TPortBundleEnum.TPortBundleEntry>("Trunk group", "m_PortBundleID", "m_Name");
        /// <summary>The last id given to a trunk (port) or a number range of a trunk.</summary>
        public int LastPortId, LastNumberRangeId;
        /// <summary>The free public numbers of each number range (by its id).</summary>
        public readonly Dictionary<int, List<string>> FreeNumbers = new Dictionary<int, List<string>>();
        /// <summary>The administration log: one entry for each change the server made.</summary>
        public readonly List<ChangeLogEntry> ChangeLog = new List<ChangeLogEntry>();
        public readonly List<Account> Accounts = new List<Account>();
        public readonly Dictionary<string, object> ConfigItems = new Dictionary<string, object>();
        public readonly Dictionary<Guid, StoredFile> Files = new Dictionary<Guid, StoredFile>();
        public readonly Dictionary<Guid, MemoryStream> Uploads = new Dictionary<Guid, MemoryStream>();

        /// <summary>A user's data by "userId/kind/list": key-value pairs, line keys, Windows accounts, SIP credentials.</summary>
        public readonly Dictionary<string, object> UserData = new Dictionary<string, object>();

        /// <summary>The user's data of one kind and list, made on first use.</summary>
        public T GetUserData<T>(int userId, string kind, object list) where T : new()
        {
            Users.Get(userId);
            string key = userId + "/" + kind + "/" + list;
            lock (UserData)
            {
                object data;
                if (!UserData.TryGetValue(key, out data))
                    UserData[key] = data = new T();
                return (T)data;
            }
        }

        public void RemoveUserData(int userId)
        {
            lock (UserData)
                foreach (string key in UserData.Keys.Where(k => k.StartsWith(userId + "/")).ToList())
                    UserData.Remove(key);
        }

        public CdsStore(CdsSettings settings)
        {
            m_Settings = settings;
            ServerType = settings.ServerType;
            AddAccount(settings.AdminName, settings.AdminLogin, settings.AdminPassword, true);
            AddAccount(settings.UserName, settings.UserLogin, settings.UserPassword, false);
            AddAccount(settings.ProviderName, settings.ProviderLogin, settings.ProviderPassword, true).IsProvider = true;
            // What the client takes for granted on every server: the Everyone group and the default location (id 1).
            Groups.Save(new TGroupEnum.TGroupEntry { m_Name = "Everyone", m_IsEveryoneGroup = true });
            Locations.Save(new TorveRia.WSLocation.TLocationEnum.TLocationEntry { m_Name = "Default" });
            // And the conference user, whose numbers are the conference rooms.
            Users.Save(new TUserEnum.TUserEntry { m_Name = "Conference", m_ConferenceUser = true });
            NotifyChangesOf(Users, TorveRia.WSCDS.SubscriptionType.UserChanged);
            NotifyChangesOf(Groups, TorveRia.WSCDS.SubscriptionType.Groups);
            NotifyChangesOf(Locations, TorveRia.WSCDS.SubscriptionType.Location);
            NotifyChangesOf(InternalNumbers, TorveRia.WSCDS.SubscriptionType.InternalNumbers);
            NotifyChangesOf(PortBundles, TorveRia.WSCDS.SubscriptionType.Trunks);
            foreach (string[] profile in Pairs(settings.AdminProfiles))
                AdminProfiles.Save(new TorveRia.WSAdminFacade.TAdminProfileEnum.TAdminProfileEntry { m_AdminProfileID = int.Parse(profile[0]), m_Name = profile[1] }, true);
            foreach (string[] profile in Pairs(settings.ProviderProfiles))
                ProviderProfiles.Save(new TorveRia.WSPortBundle.TProviderProfileEnum.TProviderProfileEntry { m_ProviderID = profile[0], m_ProviderName = profile[1], m_PortBundleType = 4 });
            // No transcription service is connected to the stand-in, and none was asked for a transcription.
            ConfigItems["CDS/TranscriptionService"] = new TranscriptionServiceInfo { State = TranscriptionServiceState.NotConnected, FailedTranscriptions = new List<VoiceMessageTranscription>() };
            // The device types of the installed vendor packages, those the provisioning emulation names: each with its
            // keys and every key function; the desk phone takes up to 6 key modules of its one type.
            TorveRia.WSDcfFacade.DeviceKeyFunction[] functions = (TorveRia.WSDcfFacade.DeviceKeyFunction[])Enum.GetValues(typeof(TorveRia.WSDcfFacade.DeviceKeyFunction));
            ConfigItems["CDS/Dcf/VendorDevices"] = new[] { "SIP-T46S:10", "EXP40:20", "IPBS3:0", "BS 600 S:0", "d63:4", "HS 650:4" }.Select(t => t.Split(':')).Select(t => new TorveRia.WSDcfFacade.VendorDeviceInfo
            {
                DeviceTypeId = t[0], DeviceTypeName = t[0], PictureName = t[0] + ".png", ProgrammableKeysCount = int.Parse(t[1]), SupportedKeyFunctions = functions
            }).ToList();
            ConfigItems["CDS/Dcf/KeyModules/SIP-T46S"] = new UpdateDcfDeviceParameters { SupportedKeyModules = "EXP40", MaxNumberOfKeyModules = 6 };
        }

        /// <summary>"a:b;c:d" as [a, b], [c, d].</summary>
        private static IEnumerable<string[]> Pairs(string list)
        {
            return (list ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(new[] { ':' }, 2));
        }

        /// <summary>Writes an entry of the administration log, by the caller of the current operation.</summary>
        public void LogChange(KindOfChange kind, string ownerName, string itemName, string attributeName = null, string originalValue = null, string modifiedValue = null)
        {
            lock (ChangeLog)
                ChangeLog.Add(new ChangeLogEntry
                {
                    ChangeLogId = ChangeLog.Count + 1, Date = DateTime.Now, User = CdsCall.Account != null ? CdsCall.Account.Login : null, HostName = Environment.MachineName,
                    Kind = (int)kind, BillingRelevant = kind < KindOfChange.FirstNotBillingRelevant, OwnerName = ownerName, ItemName = itemName,
                    AttributeName = attributeName, OriginalValue = originalValue, ModifiedValue = modifiedValue
                });
        }

        /// <summary>A config item's value as an int (the fallback when unset).</summary>
        public int ConfigInt(string key, int fallback)
        {
            object value;
            lock (ConfigItems)
                return ConfigItems.TryGetValue(key, out value) && value != null ? Convert.ToInt32(value) : fallback;
        }

        /// <summary>An item stored for a user under a name (the fallback when unset).</summary>
        public T UserItem<T>(int userId, string name, T fallback)
        {
            object value;
            lock (ConfigItems)
                return ConfigItems.TryGetValue("User/" + userId + "/" + name, out value) ? (T)value : fallback;
        }

        public void SetUserItem(int userId, string name, object value)
        {
            lock (ConfigItems)
                ConfigItems["User/" + userId + "/" + name] = value;
        }

        /// <summary>Copies the members of one record into the same-named members of another (a view of it).</summary>
        public static TView CopyMembers<TView>(object from, TView to)
        {
            foreach (PropertyInfo source in from.GetType().GetProperties())
            {
                PropertyInfo target = typeof(TView).GetProperty(source.Name);
                if (target != null && target.CanWrite && target.PropertyType == source.PropertyType && source.GetIndexParameters().Length == 0)
                    target.SetValue(to, source.GetValue(from));
            }
            return to;
        }

        public CdsSettings Settings { get { return m_Settings; } }

        /// <summary>The server's type (ServerLicenseType), from the settings until it is set.</summary>
        public int ServerType;

        private Account AddAccount(string name, string login, string password, bool isAdmin)
        {
            // Forwarding on no answer after 60 s and voicemails of up to 180 s, as the server's new users have.
            TUserEnum.TUserEntry user = Users.Save(new TUserEnum.TUserEntry { m_Name = name, m_Login = login, m_IpPbxLoginAllowed = true, m_FwdOnNoAnswerTimeout = 60, m_MaxVoiceMailRecLen = 180 });
            Account account = new Account { UserId = user.m_UserID, Login = login, Password = password, IsAdmin = isAdmin };
            Accounts.Add(account);
            return account;
        }

        public Account FindAccount(string loginOrName)
        {
            lock (Accounts)
            {
                Account account = Accounts.FirstOrDefault(a => string.Equals(a.Login, loginOrName, StringComparison.OrdinalIgnoreCase));
                if (account != null)
                    return account;
                TUserEnum.TUserEntry user = Users.Where(u => string.Equals(u.m_Name, loginOrName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                return user == null ? null : Accounts.FirstOrDefault(a => a.UserId == user.m_UserID);
            }
        }

        public Account FindAccount(int userId)
        {
            lock (Accounts)
                return Accounts.FirstOrDefault(a => a.UserId == userId);
        }

        /// <summary>The account of a login and password; else an access fault (wrong, locked, expired unless changing it).</summary>
        public Account CheckPassword(string login, string password, bool changing = false)
        {
            Account account = FindAccount(login);
            if (account == null || account.Password != password)
                throw CdsFault.AccessDenied("Wrong user name or password.");
            if (account.Locked)
                throw new CdsFault("SSecurityAccessException", "The user is locked.", (int)SSecurityAccessException.AccessErr.g_ERROR_USER_ACCOUNT_LOCKED);
            if (account.PasswordExpired && !changing)
                throw new CdsFault("SSecurityAccessException", "The password must be changed.", (int)SSecurityAccessException.AccessErr.g_ERROR_PASSWORD_MUST_BE_CHANGED);
            return account;
        }

        /// <summary>Removes a deleted user's login and tokens.</summary>
        public void RemoveAccount(int userId)
        {
            lock (Accounts)
                Accounts.RemoveAll(a => a.UserId == userId);
        }

        #region Tokens

        /// <summary>An access token (JWT, HS256) with the claims the REST API reads, and a refresh token.</summary>
        public JObject IssueTokens(Account account)
        {
            DateTime now = DateTime.UtcNow;
            long iat = (long)(now - new DateTime(1970, 1, 1)).TotalSeconds;
            JObject claims = new JObject
            {
                ["upn"] = account.Login,
                ["unique_name"] = account.Login,
                ["nameid"] = account.UserId.ToString(),
                ["UCTenantAddress"] = m_Settings.InstanceAddress,
                ["IsAdmin"] = account.IsAdmin ? "True" : "False",
                ["IsProvider"] = account.IsProvider ? "True" : "False",
                ["tenant_domain"] = m_Settings.TenantDomain,
                ["nbf"] = iat,
                ["iat"] = iat,
                ["exp"] = iat + m_Settings.TokenMinutes * 60,
                // Two tokens of one account in the same second differ (the API keeps each token's session).
                ["jti"] = Guid.NewGuid().ToString("N")
            };
            string refresh = Guid.NewGuid().ToString("N");
            lock (m_RefreshTokens)
                m_RefreshTokens[refresh] = account.Login;
            return new JObject { ["AccessToken"] = Sign(claims), ["RefreshToken"] = refresh, ["UserId"] = account.UserId };
        }

        /// <summary>The account of a refresh token (used once), or null.</summary>
        public Account UseRefreshToken(string refreshToken)
        {
            string login;
            lock (m_RefreshTokens)
            {
                if (refreshToken == null || !m_RefreshTokens.TryGetValue(refreshToken, out login))
                    return null;
                m_RefreshTokens.Remove(refreshToken);
            }
            return FindAccount(login);
        }

        /// <summary>The account of a valid, unexpired access token of this server; else an access fault.</summary>
        public Account CheckAccessToken(string token)
        {
            string[] parts = (token ?? string.Empty).Split('.');
            if (parts.Length != 3 || Sign(parts[0] + "." + parts[1]) != parts[2])
                throw CdsFault.AccessDenied("Invalid token.");
            JObject claims = JObject.Parse(Encoding.UTF8.GetString(FromBase64Url(parts[1])));
            if ((long)claims["exp"] < (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds)
                throw CdsFault.AccessDenied("The token has expired.");
            Account account = FindAccount((int)claims["nameid"]);
            if (account == null)
                throw CdsFault.AccessDenied("Unknown user.");
            return account;
        }

        private string Sign(JObject claims)
        {
            string header = ToBase64Url(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"));
            string payload = ToBase64Url(Encoding.UTF8.GetBytes(claims.ToString(Formatting.None)));
            return header + "." + payload + "." + Sign(header + "." + payload);
        }

        private string Sign(string data)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(m_Settings.TokenKey)))
                return ToBase64Url(hmac.ComputeHash(Encoding.UTF8.GetBytes(data)));
        }

        private static string ToBase64Url(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        private static byte[] FromBase64Url(string text)
        {
            text = text.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(text + new string('=', (4 - text.Length % 4) % 4));
        }

        #endregion
    }

    /// <summary>
    /// One table of transport records, keyed by their id member; a new record (id 0 or less) gets
    /// the next id. Names are unique (case-insensitive). Records go in and out as copies.
    /// </summary>
    public class EntityTable<T> where T : class
    {
        private readonly string m_What, m_IdMember, m_NameMember;
        private readonly bool m_UniqueNames;
        private readonly SortedDictionary<int, T> m_Rows = new SortedDictionary<int, T>();
        private readonly DataContractSerializer m_Serializer = new DataContractSerializer(typeof(T));
        private int m_NextId = 1;

        /// <summary>Raised after a row is stored or deleted, with its id and the kind of change.</summary>
        public event Action<int, TorveRia.WSCDS.DataModification> Changed;

        public EntityTable(string what, string idMember, string nameMember, bool uniqueNames = true)
        {
            m_What = what;
            m_UniqueNames = uniqueNames;
            m_IdMember = idMember;
            m_NameMember = nameMember;
        }

        public int IdOf(T row) { return (int)typeof(T).GetProperty(m_IdMember).GetValue(row); }

        private string NameOf(T row) { return (string)typeof(T).GetProperty(m_NameMember).GetValue(row); }

        /// <summary>Stores a row; a row with an id not stored is refused, unless it is a new row whose id is given (keepId).</summary>
        public T Save(T row, bool keepId = false)
        {
            bool isNew;
            lock (m_Rows)
            {
                int id = IdOf(row);
                string name = NameOf(row);
                if (id > 0 && !m_Rows.ContainsKey(id) && !keepId)
                    throw CdsFault.NotFound(m_What, id);
                if (m_UniqueNames && !string.IsNullOrEmpty(name) && m_Rows.Values.Any(r => IdOf(r) != id && string.Equals(NameOf(r), name, StringComparison.OrdinalIgnoreCase)))
                    throw CdsFault.Duplicate(m_What, name);
                isNew = id <= 0 || !m_Rows.ContainsKey(id);
                row = Copy(row);
                MarkNulls(row);
                if (id <= 0)
                    typeof(T).GetProperty(m_IdMember).SetValue(row, id = m_NextId++);
                m_NextId = Math.Max(m_NextId, id + 1);
                PropertyInfo idIsNull = typeof(T).GetProperty(m_IdMember + "_Is_Null");
                if (idIsNull != null)
                    idIsNull.SetValue(row, false);
                m_Rows[id] = row;
                row = Copy(row);
            }
            if (Changed != null)
                Changed(IdOf(row), isNew ? TorveRia.WSCDS.DataModification.Created : TorveRia.WSCDS.DataModification.Modified);
            return row;
        }

        /// <summary>As a database keeps it: a text or binary member flagged null is null, a null one is flagged null.</summary>
        private static void MarkNulls(T row)
        {
            foreach (PropertyInfo flag in typeof(T).GetProperties().Where(p => p.Name.EndsWith("_Is_Null") && p.PropertyType == typeof(bool)))
            {
                PropertyInfo value = typeof(T).GetProperty(flag.Name.Substring(0, flag.Name.Length - "_Is_Null".Length));
                if (value == null || value.PropertyType.IsValueType || !value.CanWrite)
                    continue;
                if ((bool)flag.GetValue(row))
                    value.SetValue(row, null);
                else if (value.GetValue(row) == null)
                    flag.SetValue(row, true);
            }
        }

        public void Delete(int id)
        {
            lock (m_Rows)
                if (!m_Rows.Remove(id))
                    throw CdsFault.NotFound(m_What, id);
            if (Changed != null)
                Changed(id, TorveRia.WSCDS.DataModification.Deleted);
        }

        public T Get(int id)
        {
            lock (m_Rows)
            {
                T row;
                if (!m_Rows.TryGetValue(id, out row))
                    throw CdsFault.NotFound(m_What, id);
                return Copy(row);
            }
        }

        public bool Contains(int id)
        {
            lock (m_Rows)
                return m_Rows.ContainsKey(id);
        }

        public T[] Where(Func<T, bool> predicate)
        {
            lock (m_Rows)
                return m_Rows.Values.Where(predicate).Select(Copy).ToArray();
        }

        /// <summary>The rows whose name matches an SQL LIKE pattern (% and * any text, _ one character), case-insensitive.</summary>
        public T[] Like(string pattern)
        {
            if (string.IsNullOrEmpty(pattern))
                return Where(r => true);
            Regex regex = new Regex("^" + Regex.Escape(pattern).Replace("%", ".*").Replace("\\*", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
            return Where(r => regex.IsMatch(NameOf(r) ?? string.Empty));
        }

        public T Copy(T row)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                m_Serializer.WriteObject(stream, row);
                stream.Position = 0;
                return (T)m_Serializer.ReadObject(stream);
            }
        }
    }
}
