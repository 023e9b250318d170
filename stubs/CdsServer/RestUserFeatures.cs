// Stand-in for the configuration server: the operations of a user's features and rights that the REST
// API reaches (calling-rights profiles and their entries, call intrusion, feature list, media
// encryption, presence, the second factor's key, the directory's accounts), as members of the handler
// classes in Services.cs. There is no licence here, so no feature is licensed or enabled, and no
// directory server: its accounts are the ones the store holds (none at start).
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSAccessProfile;

namespace CdsServer
{
    public partial class CdsStore
    {
        /// <summary>The calling-rights profiles (access profiles), each with its entries.</summary>
        public readonly EntityTable<TAccessProfileEnum.TAccessProfileEntry> AccessProfiles =
            new EntityTable<TAccessProfileEnum.TAccessProfileEntry>("Calling rights profile", "m_ProfileID", "m_Name");

        /// <summary>The directory's user accounts: the account name of each SID.</summary>
        public readonly Dictionary<string, string> DirectoryAccounts = new Dictionary<string, string>();

        /// <summary>A user's presence as the client sets it (away, do not disturb, their texts and expirations).</summary>
        public class RichPresence
        {
            public bool Away, DoNotDisturb;
            public string AwayText, AppointmentText;
            public DateTime Expiration, AppointmentExpiration;
        }
    }

    [Serves(typeof(IAccessProfileEnum))]
    public partial class AdminService
    {
        public TAccessProfileEnum getEnumByID(int ProfileID) { return AccessProfiles(m_Store.AccessProfiles.Where(p => p.m_ProfileID == ProfileID)); }

        public TAccessProfileEnum GetEnumWithParams(TOrderBy[] orderByList, bool readOnly) { return AccessProfiles(m_Store.AccessProfiles.Where(p => true)); }

        public void updateEntry(ref TAccessProfileEnum.TAccessProfileEntry entry, bool validateAndSave) { entry = SaveAccessProfile(entry); }

        public void updateEnum(ref TAccessProfileEnum tEnum)
        {
            foreach (TAccessProfileEnum.TAccessProfileEntry deleted in tEnum.AccessProfileDeletedEntries ?? new TAccessProfileEnum.TAccessProfileEntry[0])
                m_Store.AccessProfiles.Delete(deleted.m_ProfileID);
            tEnum = AccessProfiles((tEnum.AccessProfileEntries ?? new TAccessProfileEnum.TAccessProfileEntry[0]).Select(SaveAccessProfile));
        }

        /// <summary>Stores a profile with its entries but the deleted ones; a new entry gets the next entry id and the profile's id.</summary>
        private TAccessProfileEnum.TAccessProfileEntry SaveAccessProfile(TAccessProfileEnum.TAccessProfileEntry profile)
        {
            TAccessProfileItemEnum items = profile.m_TAccessProfileItemEnum ?? new TAccessProfileItemEnum();
            HashSet<int> deleted = new HashSet<int>((items.AccessProfileItemDeletedEntries ?? new TAccessProfileItemEnum.TAccessProfileItemEntry[0]).Select(i => i.m_ProfileItemID));
            TAccessProfileItemEnum.TAccessProfileItemEntry[] kept = (items.AccessProfileItemEntries ?? new TAccessProfileItemEnum.TAccessProfileItemEntry[0])
                .Where(i => i.m_ProfileItemID <= 0 || !deleted.Contains(i.m_ProfileItemID)).ToArray();
            int nextId = m_Store.AccessProfiles.Where(p => true).SelectMany(p => p.m_TAccessProfileItemEnum?.AccessProfileItemEntries ?? new TAccessProfileItemEnum.TAccessProfileItemEntry[0])
                .Select(i => i.m_ProfileItemID).DefaultIfEmpty(0).Max() + 1;
            foreach (TAccessProfileItemEnum.TAccessProfileItemEntry item in kept.Where(i => i.m_ProfileItemID <= 0))
            {
                item.m_ProfileItemID = nextId++;
                item.m_ProfileItemID_Is_Null = false;
            }
            profile.m_TAccessProfileItemEnum = new TAccessProfileItemEnum { AccessProfileItemEntries = kept, AccessProfileItemDeletedEntries = new TAccessProfileItemEnum.TAccessProfileItemEntry[0] };
            profile = m_Store.AccessProfiles.Save(profile);
            if (kept.All(i => i.m_ProfileID == profile.m_ProfileID))
                return profile;
            foreach (TAccessProfileItemEnum.TAccessProfileItemEntry item in profile.m_TAccessProfileItemEnum.AccessProfileItemEntries)
            {
                item.m_ProfileID = profile.m_ProfileID;
                item.m_ProfileID_Is_Null = false;
            }
            return m_Store.AccessProfiles.Save(profile);
        }

        private static TAccessProfileEnum AccessProfiles(IEnumerable<TAccessProfileEnum.TAccessProfileEntry> profiles)
        {
            return new TAccessProfileEnum { AccessProfileEntries = profiles.ToArray(), AccessProfileDeletedEntries = new TAccessProfileEnum.TAccessProfileEntry[0] };
        }
    }

    public partial class UserService
    {
        /// <summary>The numbers allowed to intrude into the user's calls (stored as the user's "IntrusionNumbers"), each with its internal number's id and owner.</summary>
        public CallIntrusionInfo[] GetIntrusionInfo(int userId)
        {
            m_Store.Users.Get(userId);
            return m_Store.UserItem(userId, "IntrusionNumbers", new string[0]).Select(number =>
            {
                TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry entry = m_Store.InternalNumbers.Where(n => n.m_Number == number).FirstOrDefault();
                int ownerId = entry == null ? 0 : entry.m_UserID;
                return new CallIntrusionInfo
                {
                    UserId = ownerId, NumberId = entry == null ? 0 : entry.m_InternalNumberID, Number = number,
                    UserName = m_Store.Users.Where(u => u.m_UserID == ownerId).Select(u => u.m_Name).FirstOrDefault()
                };
            }).ToArray();
        }

        /// <summary>Removes the user's key of the second factor; whether there was one.</summary>
        public bool DeleteTwoFactorAuthKey(int userId)
        {
            m_Store.Users.Get(userId);
            bool had = m_Store.UserItem<string>(userId, "TwoFactorAuthKey", null) != null;
            m_Store.SetUserItem(userId, "TwoFactorAuthKey", null);
            return had;
        }

        /// <summary>The SIDs of the directory's accounts whose name holds the suggestion.</summary>
        public string[] GetADUserSids(string suggestion)
        {
            lock (m_Store.DirectoryAccounts)
                return m_Store.DirectoryAccounts.Where(a => a.Value.IndexOf(suggestion ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0).Select(a => a.Key).ToArray();
        }

        public string GetADUserAccountName(string sid)
        {
            string name;
            lock (m_Store.DirectoryAccounts)
                if (sid != null && m_Store.DirectoryAccounts.TryGetValue(sid, out name))
                    return name;
            throw CdsFault.NotFound("Directory account", sid);
        }

        /// <summary>The SID of the account with this name (with or without its domain), empty for none.</summary>
        public string GetADUserSid(string samAccountName)
        {
            lock (m_Store.DirectoryAccounts)
                return m_Store.DirectoryAccounts.Where(a => string.Equals(a.Value, samAccountName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(a.Value.Substring(a.Value.IndexOf('\\') + 1), samAccountName, StringComparison.OrdinalIgnoreCase)).Select(a => a.Key).FirstOrDefault() ?? string.Empty;
        }
    }

    public partial class PhoneClientService
    {
        /// <summary>No licence, so no feature the client asks about is licensed or enabled for the user.</summary>
        public string FillFeatureList(int UserID, ref TorveRia.WSPhoneClientFacade.TFeature[] Features)
        {
            if (UserID != 0)
                m_Store.Users.Get(UserID);
            foreach (TorveRia.WSPhoneClientFacade.TFeature feature in Features ?? new TorveRia.WSPhoneClientFacade.TFeature[0])
                feature.Enabled = feature.Licensed = false;
            return string.Empty;
        }

        public int GetDefaultMediaEncryptionType(int userId) { return m_Store.Users.Get(userId).m_MediaEncryptionType; }

        public void SetDefaultMediaEncryptionType(int userId, int defaultMediaEncryptionType)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(userId);
            user.m_MediaEncryptionType = (short)defaultMediaEncryptionType;
            user.m_MediaEncryptionType_Is_Null = false;
            m_Store.Users.Save(user);
        }

        public bool GetRichPresenceInfoEx(out bool bDoNotDisturb, out DateTime dExpirationDate, int iUserID)
        {
            CdsStore.RichPresence presence = Presence(iUserID);
            bDoNotDisturb = presence.DoNotDisturb;
            dExpirationDate = presence.Expiration;
            return presence.Away;
        }

        public string GetRichPresenceInfoText(int iUserID) { return Presence(iUserID).AwayText; }

        public string GetRichPresenceAppointmentText(out DateTime dExpirationDate, int iUserID)
        {
            CdsStore.RichPresence presence = Presence(iUserID);
            dExpirationDate = presence.AppointmentExpiration;
            return presence.AppointmentText;
        }

        /// <summary>The user's presence as stored (present, no texts, when none is).</summary>
        private CdsStore.RichPresence Presence(int userId)
        {
            m_Store.Users.Get(userId);
            return m_Store.UserItem(userId, "RichPresence", new CdsStore.RichPresence());
        }
    }
}
