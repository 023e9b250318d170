// Stand-in for the configuration server: the operations the REST API's user jobs reach (tenant
// users, a user's own data, files), as members of the handler classes in Services.cs.
using System.Linq;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>
        /// The users as the web view lists them: filtered by a part of the name or e-mail address
        /// (or locked ones), ordered by name, one page of them.
        /// </summary>
        public UserWebInfo[] GetUserWebAdminViewEx(out int totalCount, UserViewParameters parameters)
        {
            string filter = parameters.Filter ?? string.Empty;
            TorveRia.WSUser.TUserEnum.TUserEntry[] users = m_Store.Users.Where(u =>
                    parameters.FilterColumn == UserFilterColumn.Locked ? u.m_Locked
                    : parameters.FilterColumn == UserFilterColumn.EMail ? (u.m_EMailAddr ?? string.Empty).IndexOf(filter, System.StringComparison.OrdinalIgnoreCase) >= 0
                    : parameters.FilterColumn == UserFilterColumn.None || (u.m_Name ?? string.Empty).IndexOf(filter, System.StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(u => u.m_Name).ToArray();
            if (parameters.Descending)
                users = users.Reverse().ToArray();
            totalCount = users.Length;
            int pageSize = parameters.PageSize ?? users.Length;
            return Services.Page(users, (parameters.Page.GetValueOrDefault(1) - 1) * pageSize, pageSize).Select(u =>
            {
                TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry[] numbers = m_Store.InternalNumbers.Where(n => n.m_UserID == u.m_UserID);
                return new UserWebInfo
                {
                    UserID = u.m_UserID,
                    Name = u.m_Name,
                    Locked = u.m_Locked,
                    LocationID = u.m_LocationID,
                    AdminProfileID = u.m_AdminProfileID,
                    FeatureProfileID = u.m_FeatureProfileID,
                    Comment = u.m_Comment,
                    Shortname = u.m_ShortName,
                    UserEmailAddress = u.m_EMailAddr,
                    InternalVoiceNumber = numbers.Where(n => !n.m_IsFaxNumber).Select(n => n.m_Number).FirstOrDefault(),
                    InternalFaxNumber = numbers.Where(n => n.m_IsFaxNumber).Select(n => n.m_Number).FirstOrDefault()
                };
            }).ToArray();
        }
    }

    public partial class AdminService
    {
        /// <summary>Whether no other user (group, global phonebook entry) than id has this name, or no other user this SIP user id; other kinds of entity count as unique.</summary>
        public bool IsNameUniqueWithinVelvodexWare(string name, TorveRia.WSAdminFacade.EntityIdentifierType entityType, int id)
        {
            if (entityType == TorveRia.WSAdminFacade.EntityIdentifierType.User)
                return !m_Store.Users.Where(u => u.m_UserID != id && string.Equals(u.m_Name, name, System.StringComparison.OrdinalIgnoreCase)).Any();
            if (entityType == TorveRia.WSAdminFacade.EntityIdentifierType.Group)
                return !m_Store.Groups.Where(g => g.m_GroupID != id && string.Equals(g.m_Name, name, System.StringComparison.OrdinalIgnoreCase)).Any();
            if (entityType == TorveRia.WSAdminFacade.EntityIdentifierType.PhonebookEntry)
                return !m_Store.GlobalPhonebook.Where(e => e.m_EntryID != id && string.Equals(e.m_Name, name, System.StringComparison.OrdinalIgnoreCase)).Any();
            if (entityType == TorveRia.WSAdminFacade.EntityIdentifierType.SipUser)
            {
                UserService users = new UserService(m_Store);
                return !m_Store.Users.Where(u => u.m_UserID != id)
                    .Any(u => users.GetSipCredentials(u.m_UserID).SipUserID is string sip && string.Equals(sip, name, System.StringComparison.OrdinalIgnoreCase));
            }
            return true;
        }

        /// <summary>The user with this login, 0 for none.</summary>
        public int GetUserIdByLogin(string login)
        {
            return m_Store.Users.Where(u => string.Equals(u.m_Login, login, System.StringComparison.OrdinalIgnoreCase)).Select(u => u.m_UserID).FirstOrDefault();
        }

        public bool IsUserPinUnused(int userId, string obleRoPin)
        {
            return !m_Store.Users.Where(u => u.m_UserID != userId && !string.IsNullOrEmpty(obleRoPin) && u.m_ObleRoPin == obleRoPin).Any();
        }
    }

    public partial class InternalNumberService
    {
        /// <summary>The stored internal numbers that are this number or begin with it (the stand-in keeps no prefixes that could collide).</summary>
        public IpPbx.Configuration.Model.Info.InternalCollisionInfo[] GetCollisionInfosForInternalNumber(string internalNumber)
        {
            return m_Store.InternalNumbers.Where(n => n.m_Number != null && n.m_Number.StartsWith(internalNumber, System.StringComparison.Ordinal))
                .Select(n => new IpPbx.Configuration.Model.Info.InternalCollisionInfo { Number = n.m_Number, NumberType = "InternalNumber" }).ToArray();
        }
    }

    public partial class PhoneClientService
    {
        /// <summary>A user's count of name keys (line keys), kept with the server's settings.</summary>
        public bool SetMaxNameKeyCountWithOriginatingSubscription(int UserID, System.Guid? OriginatingSubscription, int MaxNameKeyCount)
        {
            m_Store.SetUserItem(UserID, "MaxNameKeyCount", MaxNameKeyCount);
            return true;
        }

        /// <summary>A user's settings blob, stored as the client wrote it (none for a new user).</summary>
        public byte[] getUserProfileData(int UserID)
        {
            m_Store.Users.Get(UserID);
            return m_Store.UserItem<byte[]>(UserID, "ProfileData", null);
        }

        public void setUserProfileData(int UserID, byte[] userData)
        {
            m_Store.Users.Get(UserID);
            m_Store.SetUserItem(UserID, "ProfileData", userData);
        }

        /// <summary>The view's own names of the user's members, and what the view joins to them.</summary>
        internal void CompleteView(TorveRia.WSUser.TUserEnum.TUserEntry user, TorveRia.WSPhoneClientFacade.TPhoneClientViewEnum.TPhoneClientViewEntry view)
        {
            view.m_bLocked = user.m_Locked;
            view.m_bAutoLogin = user.m_AutoLogin;
            view.m_bSuppressOwnNumber = user.m_SuppressOwnNumber;
            view.m_bSecondaryCallEnabled = user.m_SecondCallEnabled;
            view.m_bRedialImmediately = user.m_RedialImmediately;
            view.m_bForwardSecondaryCall = user.m_FwdSecCall;
            view.m_bDefaultFwd = user.m_DefaultFwd;
            view.m_DefaultFwdNumber = user.m_DefaultFwdNum;
            view.m_bFwdOnBusy = user.m_FwdOnBusy;
            view.m_bFwdOnNoAnswer = user.m_FwdOnNoAnswer;
            view.m_EMailAddress = user.m_EMailAddr;
            view.m_UserEmailAddress = user.m_EMailAddr;
            view.m_Comment = user.m_Comment ?? string.Empty;
            view.m_CallAccessProfileID = user.m_ProfileID;
            // The stand-in keeps no calling rights profiles: a user's one is named by its id.
            view.m_CallAccessProfileName = "Calling rights " + user.m_ProfileID;
            view.m_AdminProfileName = m_Store.AdminProfiles.Where(p => p.m_AdminProfileID == user.m_AdminProfileID).Select(p => p.m_Name).FirstOrDefault();
            view.m_UserMediaEncryptionType = user.m_MediaEncryptionType;
            view.m_IntrusionNumbers = string.Empty;
            view.m_TenantDomain = m_Store.Settings.TenantDomain;
            view.m_LocationName = m_Store.Locations.Where(l => l.m_LocationID == user.m_LocationID).Select(l => l.m_Name).FirstOrDefault();
            view.m_PasswordExpired = m_Store.FindAccount(user.m_UserID)?.PasswordExpired ?? false;
        }

        /// <summary>A user's CTI settings, stored as last written (none yet: nothing controlled).</summary>
        public TorveRia.WSPhoneClientFacade.TCtiSettings GetCtiSettings(int iUserID)
        {
            m_Store.Users.Get(iUserID);
            return m_Store.UserItem(iUserID, "Cti", new TorveRia.WSPhoneClientFacade.TCtiSettings { userID = iUserID });
        }

        public bool UpdateCtiSettings(TorveRia.WSPhoneClientFacade.TCtiSettings tCtiSetting)
        {
            m_Store.Users.Get(tCtiSetting.userID);
            m_Store.SetUserItem(tCtiSetting.userID, "Cti", tCtiSetting);
            return true;
        }

        /// <summary>The user's feature profile by its id; the stand-in keeps no profiles, so none enables a feature.</summary>
        public IpPbx.Web.Model.FeatureProfile GetFeatureProfile(int userId)
        {
            return new IpPbx.Web.Model.FeatureProfile { FeatureProfileId = m_Store.Users.Get(userId).m_FeatureProfileID, EnabledFeatures = new System.Collections.Generic.List<IpPbx.Web.Model.Feature>() };
        }

        /// <summary>The client's key-value pairs: the same stored pairs as GetKeyValuePairs.</summary>
        public KeyValuePairInfo[] GetClientKeyValuePairs(int userId, TorveRia.WSPhoneClientFacade.UserProfileDataAdapterKeyValuePairListName name)
        {
            return GetKeyValuePairs(userId, name, null).Select(p => new KeyValuePairInfo { Key = p.Key, ValueInt = p.ValueInt, ValueString = p.ValueString }).ToArray();
        }

        public bool PutClientKeyValuePairs(int userId, System.Guid? originatingSubscription, TorveRia.WSPhoneClientFacade.UserProfileDataAdapterKeyValuePairListName name, KeyValuePairInfo[] keyValuePairs)
        {
            PutKeyValuePairs(userId, name, (keyValuePairs ?? new KeyValuePairInfo[0]).Select(p => new IpPbx.Web.Model.ProfileEntry { Key = p.Key, ValueInt = p.ValueInt, ValueString = p.ValueString }).ToArray());
            return true;
        }

        private static readonly System.Collections.Generic.Dictionary<string, string> UserMemberOfView = new System.Collections.Generic.Dictionary<string, string>
        {
            { "bDefaultFwd", "DefaultFwd" }, { "bSuppressOwnNumber", "SuppressOwnNumber" }, { "bSecondaryCallEnabled", "SecondCallEnabled" },
            { "bForwardSecondaryCall", "FwdSecCall" }, { "bEnablePhoneCallList", "EnablePhoneCallList" }, { "bRedialImmediately", "RedialImmediately" },
            { "DefaultFwdNumber", "DefaultFwdNum" }, { "EMailAddress", "EMailAddr" }, { "bAutoLogin", "AutoLogin" }, { "bFwdOnBusy", "FwdOnBusy" },
            { "bFwdOnNoAnswer", "FwdOnNoAnswer" }, { "UserMediaEncryptionType", "MediaEncryptionType" }
        };

        /// <summary>Writes the members the client set (not flagged null), under their view names, into the user.</summary>
        public void UpdateUserData(int UserID, TorveRia.WSPhoneClientFacade.TUserEnum.TUserEntry UserEntryData)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(UserID);
            foreach (System.Reflection.PropertyInfo isNull in UserEntryData.GetType().GetProperties().Where(p => p.Name.EndsWith("_Is_Null")))
            {
                string name = isNull.Name.Substring(2, isNull.Name.Length - "m__Is_Null".Length);
                System.Reflection.PropertyInfo source = UserEntryData.GetType().GetProperty("m_" + name);
                System.Reflection.PropertyInfo target = typeof(TorveRia.WSUser.TUserEnum.TUserEntry).GetProperty("m_" + (UserMemberOfView.TryGetValue(name, out string member) ? member : name));
                if ((bool)isNull.GetValue(UserEntryData) || source == null || target == null || target.PropertyType != source.PropertyType || name == "UserID")
                    continue;
                target.SetValue(user, source.GetValue(UserEntryData));
                typeof(TorveRia.WSUser.TUserEnum.TUserEntry).GetProperty(target.Name + "_Is_Null")?.SetValue(user, false);
            }
            m_Store.Users.Save(user);
        }

        /// <summary>The stand-in serves one tenant, the one of its settings.</summary>
        public IpPbx.Web.Model.Tenant GetTenantInfo(int userId)
        {
            m_Store.Users.Get(userId);
            return new IpPbx.Web.Model.Tenant { TenantId = 1, Name = m_Store.Settings.TenantDomain, DomainName = m_Store.Settings.TenantDomain };
        }

        /// <summary>The number a forwarding to voice mail has, beside its flag 1.</summary>
        private const string VoiceMail = "voicemail";

        /// <summary>A user's call forwardings, from the user's own members (flag 0 or 1, and the number).</summary>
        public IpPbx.Web.Model.ForwardingConfiguration GetForwardingConfiguration(int userId)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry u = m_Store.Users.Get(userId);
            return new IpPbx.Web.Model.ForwardingConfiguration
            {
                Unconditional = new IpPbx.Web.Model.Forwarding { State = State(u.m_DefaultFwd, u.m_DefaultFwdNum), Number = u.m_DefaultFwdNum },
                Busy = new IpPbx.Web.Model.Forwarding { State = State(u.m_FwdOnBusy, u.m_FwdOnBusyNumber), Number = u.m_FwdOnBusyNumber },
                NoReply = new IpPbx.Web.Model.Forwarding { State = State(u.m_FwdOnNoAnswer, u.m_FwdOnNoAnswerNumber), Number = u.m_FwdOnNoAnswerNumber, Timeout = u.m_FwdOnNoAnswerTimeout },
                IsParallelCallsEnabled = u.m_EnableParallelCalls,
                ParallelNumbers = GetUserParallelCalls(userId),
                AnnouncementFilename = u.m_VoiceMailFile,
                MaxRecordLengthForVoiceMail = u.m_MaxVoiceMailRecLen
            };
        }

        private static IpPbx.Web.Model.ForwardingState State(short flag, string number)
        {
            return flag == 0 ? IpPbx.Web.Model.ForwardingState.Disabled
                : number == VoiceMail ? IpPbx.Web.Model.ForwardingState.ToVoiceMail : IpPbx.Web.Model.ForwardingState.Enabled;
        }

        /// <summary>A forwarding's flag (0 or 1) and number, as the user's members keep it.</summary>
        private static short Flag(IpPbx.Web.Model.Forwarding forwarding, out string number)
        {
            number = forwarding.State == IpPbx.Web.Model.ForwardingState.ToVoiceMail ? VoiceMail : forwarding.Number;
            return (short)(forwarding.State == IpPbx.Web.Model.ForwardingState.Disabled ? 0 : 1);
        }

        /// <summary>Writes the given forwardings (a missing one stays) into the user's members.</summary>
        public bool PutForwardingConfiguration(int userId, IpPbx.Web.Model.ForwardingConfiguration forwardingconfiguration)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry u = m_Store.Users.Get(userId);
            if (forwardingconfiguration.Unconditional != null)
            {
                u.m_DefaultFwd = Flag(forwardingconfiguration.Unconditional, out string number);
                u.m_DefaultFwdNum = number;
            }
            if (forwardingconfiguration.Busy != null)
            {
                u.m_FwdOnBusy = Flag(forwardingconfiguration.Busy, out string number);
                u.m_FwdOnBusyNumber = number;
            }
            if (forwardingconfiguration.NoReply != null)
            {
                u.m_FwdOnNoAnswer = Flag(forwardingconfiguration.NoReply, out string number);
                u.m_FwdOnNoAnswerNumber = number;
                u.m_FwdOnNoAnswerTimeout = forwardingconfiguration.NoReply.Timeout ?? u.m_FwdOnNoAnswerTimeout;
            }
            if (forwardingconfiguration.IsParallelCallsEnabled.HasValue)
                u.m_EnableParallelCalls = forwardingconfiguration.IsParallelCallsEnabled.Value;
            if (forwardingconfiguration.ParallelNumbers != null)
                SetUserParallelCalls(userId, forwardingconfiguration.ParallelNumbers.ToArray());
            if (forwardingconfiguration.AnnouncementFilename != null)
                u.m_VoiceMailFile = forwardingconfiguration.AnnouncementFilename;
            if (forwardingconfiguration.MaxRecordLengthForVoiceMail.HasValue)
                u.m_MaxVoiceMailRecLen = forwardingconfiguration.MaxRecordLengthForVoiceMail.Value;
            m_Store.Users.Save(u);
            return true;
        }

        public string[] GetUserParallelCalls(int UserID)
        {
            return m_Store.UserItem(UserID, "ParallelCalls", new string[0]);
        }

        public void SetUserParallelCalls(int UserID, string[] Numbers)
        {
            m_Store.Users.Get(UserID);
            m_Store.SetUserItem(UserID, "ParallelCalls", Numbers ?? new string[0]);
        }

        /// <summary>A user's name keys (speed dials), as last written.</summary>
        public TorveRia.WSPhoneClientFacade.NameKeyList GetNameKeyList(int UserID)
        {
            m_Store.Users.Get(UserID);
            return new TorveRia.WSPhoneClientFacade.NameKeyList
            {
                UserID = UserID,
                MaxNameKeyCount = GetMaxNameKeyCount(UserID),
                NameKeyListEntries = m_Store.UserItem(UserID, "NameKeys", new TorveRia.WSPhoneClientFacade.NameKeyListEntry[0])
            };
        }

        /// <summary>The entries sent (the client sends those it changed) take the place of the stored ones of their key numbers.</summary>
        public bool UpdateNameKeyList(int UserID, TorveRia.WSPhoneClientFacade.NameKeyListEntry[] entryList)
        {
            m_Store.Users.Get(UserID);
            entryList = entryList ?? new TorveRia.WSPhoneClientFacade.NameKeyListEntry[0];
            TorveRia.WSPhoneClientFacade.NameKeyListEntry[] kept = m_Store.UserItem(UserID, "NameKeys", new TorveRia.WSPhoneClientFacade.NameKeyListEntry[0])
                .Where(e => entryList.All(sent => sent.NameKeyNumber != e.NameKeyNumber)).ToArray();
            m_Store.SetUserItem(UserID, "NameKeys", kept.Concat(entryList).OrderBy(e => e.NameKeyNumber).ToArray());
            return true;
        }

        public bool UpdateNameKeyListWithOriginatingSubscription(int UserID, System.Guid? OriginatingSubscription, TorveRia.WSPhoneClientFacade.NameKeyListEntry[] entryList)
        {
            return UpdateNameKeyList(UserID, entryList);
        }

        /// <summary>The user's count of name keys; one never set is the default the client library takes for 0 (60).</summary>
        public int GetMaxNameKeyCount(int UserID) { return m_Store.ConfigInt("User/" + UserID + "/MaxNameKeyCount", 60); }
    }

    public partial class UserService
    {
        private static readonly string[] NotNullColumns = ("Locked AutoLogin H323LoginAllowed FaxType CodecG711 CodecG729 CodecT38 ConferenceUser SIPLoginAllowed SIPAuthMode LoginDeviceType ProfileID LocationID NewVoicemail FeatureProfileID WindowsLoginAllowed AdminProfileID MobileExtensionEnabled IpPbxLoginAllowed CodecG722 MediaEncryptionType CodecTransparent NoSupportOfInitialInvitesWithG711AndT38 SupportsFaxmethod3 CodecG711_A_law CodecPreferenceMode UseServerDefaultCodecs RecordingWizard PasswordPolicyEnabled FederatedLoginAllowed VoiceMessageQuotaHandling AppMode VoiceTranscriptionEnabled").Split(' ');

        /// <summary>As the user table keeps a row: a NOT NULL column that was not given gets its default (0, false).</summary>
        internal static void DefaultNotNullColumns(TorveRia.WSUser.TUserEnum.TUserEntry entry)
        {
            foreach (string column in NotNullColumns)
            {
                System.Reflection.PropertyInfo isNull = typeof(TorveRia.WSUser.TUserEnum.TUserEntry).GetProperty("m_" + column + "_Is_Null");
                if (isNull != null && (bool)isNull.GetValue(entry))
                    isNull.SetValue(entry, false);
            }
        }

        /// <summary>A deleted user leaves the groups it was a member of.</summary>
        private void RemoveMemberships(int userId)
        {
            foreach (TorveRia.WSGroup.TGroupEnum.TGroupEntry group in m_Store.Groups.Where(g => g.m_TMembershipEnum != null && g.m_TMembershipEnum.MembershipEntries != null && g.m_TMembershipEnum.MembershipEntries.Any(m => m.m_UserID == userId)))
            {
                group.m_TMembershipEnum.MembershipEntries = group.m_TMembershipEnum.MembershipEntries.Where(m => m.m_UserID != userId).ToArray();
                m_Store.Groups.Save(group);
            }
        }

        /// <summary>A new login name for the user's account (the password stays).</summary>
        public bool SetUserCredentialsLogin(int userId, string login)
        {
            m_Store.Users.Get(userId);
            lock (m_Store.Accounts)
            {
                if (m_Store.Accounts.Any(a => a.UserId != userId && string.Equals(a.Login, login, System.StringComparison.OrdinalIgnoreCase)))
                    throw CdsFault.Duplicate("Login", login);
                CdsStore.Account account = m_Store.Accounts.FirstOrDefault(a => a.UserId == userId);
                if (account == null)
                    return false;
                account.Login = login;
            }
            return true;
        }

        /// <summary>A user's static pre-shared key as set (none: null).</summary>
        public byte[] GetStaticPSK(int UserID)
        {
            m_Store.Users.Get(UserID);
            return m_Store.UserItem<byte[]>(UserID, "StaticPSK", null);
        }

        public void SetStaticPSK(int UserID, byte[] PSK)
        {
            m_Store.Users.Get(UserID);
            m_Store.SetUserItem(UserID, "StaticPSK", PSK);
        }

        public bool DeleteStaticPSK(int UserID)
        {
            lock (m_Store.ConfigItems)
                return m_Store.ConfigItems.Remove("User/" + UserID + "/StaticPSK");
        }
    }

    public partial class DcfService
    {
        /// <summary>Phones are registered at the redirect provisioning service when one is configured (RpsUrl).</summary>
        public bool CanUseRps() { return !string.IsNullOrEmpty(m_Store.Settings.RpsUrl); }
    }
}
