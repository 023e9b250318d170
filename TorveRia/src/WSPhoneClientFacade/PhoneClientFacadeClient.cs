using IpPbx.Web.Model;

namespace TorveRia.WSPhoneClientFacade {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PhoneClientFacadeClient : System.ServiceModel.ClientBase<TorveRia.WSPhoneClientFacade.IPhoneClientFacade>, TorveRia.WSPhoneClientFacade.IPhoneClientFacade {
        
        public PhoneClientFacadeClient() {
        }

        public PhoneClientFacadeClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
        }
        
        public PhoneClientFacadeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhoneClientFacadeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public PhoneClientFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public IpPbx.Configuration.Model.Entities.GroupEntry PutGroupVoiceMailConfiguration(IpPbx.Configuration.Model.Entities.GroupEntry groupEntry) {
            return base.Channel.PutGroupVoiceMailConfiguration(groupEntry);
        }

        public Tenant GetTenantInfo(int userId) {
            return base.Channel.GetTenantInfo(userId);
        }

        public void SetRemoteInquiryConfiguration(int userId, bool enabled, bool usePin, string pin) {
            base.Channel.SetRemoteInquiryConfiguration(userId, enabled, usePin, pin);
        }

        public RemoteInquiryConfiguration GetRemoteInquiryConfiguration(int userId) {
            return base.Channel.GetRemoteInquiryConfiguration(userId);
        }

        public string[] GetAllKeys(int userId, UserProfileDataAdapterKeyValuePairListName name) {
            return base.Channel.GetAllKeys(userId, name);
        }

        public ProfileEntry[] GetKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name, string[] keys) {
            return base.Channel.GetKeyValuePairs(userId, name, keys);
        }

        public void PutKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name, ProfileEntry[] keyValuePairs) {
            base.Channel.PutKeyValuePairs(userId, name, keyValuePairs);
        }

        public bool PutClientKeyValuePairs(int userId, System.Nullable<System.Guid> originatingSubscription, UserProfileDataAdapterKeyValuePairListName name, IpPbx.Configuration.Model.Info.KeyValuePairInfo[] keyValuePairs) {
            return base.Channel.PutClientKeyValuePairs(userId, originatingSubscription, name, keyValuePairs);
        }

        public IpPbx.Configuration.Model.Info.KeyValuePairInfo[] GetClientKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name) {
            return base.Channel.GetClientKeyValuePairs(userId, name);
        }

        public IpPbx.Configuration.Model.Info.KeyValuePairInfo AdminGetKeyValuePairInfo(int userId, IpPbx.Configuration.Model.Info.KeyValuePairInfo.PredefinedClientDataKey key) {
            return base.Channel.AdminGetKeyValuePairInfo(userId, key);
        }

        public bool AdminPutKeyValuePairInfo(int userId, IpPbx.Configuration.Model.Info.KeyValuePairInfo value) {
            return base.Channel.AdminPutKeyValuePairInfo(userId, value);
        }

        public IpPbx.Configuration.Model.Info.LineKey[] GetLineKeyConfiguration(int userId, UserProfileDataAdapterLineKeyListName name) {
            return base.Channel.GetLineKeyConfiguration(userId, name);
        }

        public IpPbx.Configuration.Model.Info.LineKey[] PutLineKeyConfiguration(out bool changed, int userId, System.Nullable<System.Guid> originatingSubscription, UserProfileDataAdapterLineKeyListName name, IpPbx.Configuration.Model.Info.LineKey[] lineKeys) {
            return base.Channel.PutLineKeyConfiguration(out changed, userId, originatingSubscription, name, lineKeys);
        }

        public int GetMaxLineKeyCount(int userId, UserProfileDataAdapterLineKeyListName name) {
            return base.Channel.GetMaxLineKeyCount(userId, name);
        }

        public IpPbx.Configuration.Model.Info.LineKey[] SetMaxLineKeyCount(out bool changed, int userId, System.Nullable<System.Guid> originatingSubscription, UserProfileDataAdapterLineKeyListName name, System.Nullable<int> maxLineKeyCount) {
            return base.Channel.SetMaxLineKeyCount(out changed, userId, originatingSubscription, name, maxLineKeyCount);
        }

        public IpPbx.Configuration.Model.Info.CallbackOnBusyRequest[] GetCallbackOnBusyRequests(int userId) {
            return base.Channel.GetCallbackOnBusyRequests(userId);
        }

        public IpPbx.Configuration.Model.Info.CallbackOnBusyRequest[] PutCallbackOnBusyRequests(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.CallbackOnBusyRequest[] incomingBusyRequests) {
            return base.Channel.PutCallbackOnBusyRequests(userId, originatingSubscription, incomingBusyRequests);
        }

        public IpPbx.Configuration.Model.Info.TabInfo[] GetTabConfiguration(int userId, UserProfileDataAdapterTabListName name) {
            return base.Channel.GetTabConfiguration(userId, name);
        }

        public IpPbx.Configuration.Model.Info.TabInfo[] PutTabConfiguration(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.TabInfo[] list, UserProfileDataAdapterTabListName name) {
            return base.Channel.PutTabConfiguration(userId, originatingSubscription, list, name);
        }

        public IpPbx.Configuration.Model.Info.PhoneSettingDto[] GetPhoneSettings(int userId) {
            return base.Channel.GetPhoneSettings(userId);
        }

        public IpPbx.Configuration.Model.Info.PhoneSettingDto PutPhoneSetting(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.PhoneSettingDto phoneSetting) {
            return base.Channel.PutPhoneSetting(userId, originatingSubscription, phoneSetting);
        }

        public IpPbx.Configuration.Model.Info.UrlKeyInfo[] GetUrlKeys(out int maxCount, int userId, UserProfileDataAdapterUrlKeyListName name) {
            return base.Channel.GetUrlKeys(out maxCount, userId, name);
        }

        public IpPbx.Configuration.Model.Info.UrlKeyInfo[] PutUrlKeys(int userId, int maxCount, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.UrlKeyInfo[] list, UserProfileDataAdapterUrlKeyListName name) {
            return base.Channel.PutUrlKeys(userId, maxCount, originatingSubscription, list, name);
        }

        public IpPbx.Configuration.Model.Info.HotKeyInfo[] GetHotKeys(out int numberOfHotKeys, int userId, UserProfileDataAdapterHotKeyListName name) {
            return base.Channel.GetHotKeys(out numberOfHotKeys, userId, name);
        }

        public IpPbx.Configuration.Model.Info.HotKeyInfo[] PutHotKeys(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.HotKeyInfo[] list, UserProfileDataAdapterHotKeyListName name, int maxCount) {
            return base.Channel.PutHotKeys(userId, originatingSubscription, list, name, maxCount);
        }

        public IpPbx.Configuration.Model.Info.RingingSoundInfo[] GetRingingSounds(int userId) {
            return base.Channel.GetRingingSounds(userId);
        }

        public IpPbx.Configuration.Model.Info.RingingSoundInfo[] PutRingingSounds(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.RingingSoundInfo[] incomingRingingSoundInfos, int totalNumber) {
            return base.Channel.PutRingingSounds(userId, originatingSubscription, incomingRingingSoundInfos, totalNumber);
        }

        public TUserSipCredentialsShort GetSipCredentials(int userId) {
            return base.Channel.GetSipCredentials(userId);
        }

        public ForwardingConfiguration GetForwardingConfiguration(int userId) {
            return base.Channel.GetForwardingConfiguration(userId);
        }

        public bool PutForwardingConfiguration(int userId, ForwardingConfiguration forwardingconfiguration) {
            return base.Channel.PutForwardingConfiguration(userId, forwardingconfiguration);
        }

        public int GetDefaultMediaEncryptionType(int userId) {
            return base.Channel.GetDefaultMediaEncryptionType(userId);
        }

        public void SetDefaultMediaEncryptionType(int userId, int defaultMediaEncryptionType) {
            base.Channel.SetDefaultMediaEncryptionType(userId, defaultMediaEncryptionType);
        }

        public IpPbx.Configuration.Model.Info.FederationConfigInfo GetFederationConfig() {
            return base.Channel.GetFederationConfig();
        }

        public bool PutChatConfiguration(int userId, ChatConfiguration chatConfiguration) {
            return base.Channel.PutChatConfiguration(userId, chatConfiguration);
        }

        public IpPbx.Configuration.Model.Info.ServerInfo GetServerInfo() {
            return base.Channel.GetServerInfo();
        }

        public IpPbx.Configuration.Model.Info.UserFileQuotaInfo GetUserFileQuotas(int userId) {
            return base.Channel.GetUserFileQuotas(userId);
        }

        public IpPbx.Configuration.Model.Entities.VoiceMessage[] GetVoiceMessages(int userId) {
            return base.Channel.GetVoiceMessages(userId);
        }

        public void DeleteVoiceMessages(int[] callIds) {
            base.Channel.DeleteVoiceMessages(callIds);
        }

        public void DeleteUserVoiceMessages(int userId) {
            base.Channel.DeleteUserVoiceMessages(userId);
        }

        public void DeleteGroupVoiceMessages(int groupId) {
            base.Channel.DeleteGroupVoiceMessages(groupId);
        }

        public bool SetVoiceMessageViewedAt(int callId, bool viewed) {
            return base.Channel.SetVoiceMessageViewedAt(callId, viewed);
        }

        public bool SetVoiceMessageAllViewedAt(System.Nullable<int> userId, System.Nullable<int> groupId, bool viewed) {
            return base.Channel.SetVoiceMessageAllViewedAt(userId, groupId, viewed);
        }

        public IpPbx.Configuration.Model.Info.CallJournal GetCallJournal(int userId) {
            return base.Channel.GetCallJournal(userId);
        }
        
        public TCallJournalData GetCallJournalInternal(int userId, bool onlyNew, System.DateTime lastModified) {
            return base.Channel.GetCallJournalInternal(userId, onlyNew, lastModified);
        }

        public IpPbx.Configuration.Model.Entities.NetPromoterScoreAllowed GetNetPromoterScoreAllowed() {
            return base.Channel.GetNetPromoterScoreAllowed();
        }

        public IpPbx.Configuration.Model.Info.WebExtensionUserAssignment[] GetWebExtensionUserAssignments(int userId) {
            return base.Channel.GetWebExtensionUserAssignments(userId);
        }

        public string GetWebExtensionContent(int userId, int webExtensionId) {
            return base.Channel.GetWebExtensionContent(userId, webExtensionId);
        }

        public void Ping() {
            base.Channel.Ping();
        }

        public void CheckVersion() {
            base.Channel.CheckVersion();
        }

        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }

        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }

        public int GetCurrentUserName(out string UserName) {
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }

        public void ThrowException(int iType) {
            base.Channel.ThrowException(iType);
        }

        public void Wait(int iMilliSeconds) {
            base.Channel.Wait(iMilliSeconds);
        }

        public System.Guid GetUniqueServerID() {
            return base.Channel.GetUniqueServerID();
        }

        public string[] GetNewestClientInfo(string deviceId) {
            return base.Channel.GetNewestClientInfo(deviceId);
        }

        public string[] GetMyRoles() {
            return base.Channel.GetMyRoles();
        }

        public void checkSecurity() {
            base.Channel.checkSecurity();
        }

        public int GetUserIdByUserName(string userName) {
            return base.Channel.GetUserIdByUserName(userName);
        }

        public int GetUserIDByInternalName(string internalName) {
            return base.Channel.GetUserIDByInternalName(internalName);
        }

        public void SetIpPbxPasswordByAdminPlain(int userId, string password, bool expired) {
            base.Channel.SetIpPbxPasswordByAdminPlain(userId, password, expired);
        }

        public void ChangePassword(string oldPassword, string newPassword) {
            base.Channel.ChangePassword(oldPassword, newPassword);
        }

        public void SetCryptedPassword(byte[] OldPassword, byte[] NewPassword) {
            base.Channel.SetCryptedPassword(OldPassword, NewPassword);
        }

        public void SetIpPbxPasswordByAdmin(int userID, byte[] newPassword, bool expired) {
            base.Channel.SetIpPbxPasswordByAdmin(userID, newPassword, expired);
        }       
        
        public string GetUserRefreshToken(int userId) {
            return base.Channel.GetUserRefreshToken(userId);
        }

        public bool IncreaseFailedLoginAttempts(out bool locked, string ipPbxUserName) {
            return base.Channel.IncreaseFailedLoginAttempts(out locked, ipPbxUserName);
        }

        public string GetVelvodexAccessToken() {
            return base.Channel.GetVelvodexAccessToken();
        }

        public TPhoneClientViewEnum GetPhoneClientView(int UserID) {
            return base.Channel.GetPhoneClientView(UserID);
        }

        public TUserNumberMappingViewEnum GetNumberMappings(int UserID) {
            return base.Channel.GetNumberMappings(UserID);
        }

        public IpPbx.Configuration.Model.Info.GroupNumberViewEntry[] GetGroupNumberMappings(int groupId) {
            return base.Channel.GetGroupNumberMappings(groupId);
        }

        public IpPbx.Configuration.Model.Info.UserNumberViewEntry[] GetUserNumberMappings(int userId) {
            return base.Channel.GetUserNumberMappings(userId);
        }

        public Number[] GetNumbers(int userId) {
            return base.Channel.GetNumbers(userId);
        }

        public Number GetInternalNumber(string internalNumber) {
            return base.Channel.GetInternalNumber(internalNumber);
        }

        public void UpdateUserData(int UserID, TUserEnum.TUserEntry UserEntryData) {
            base.Channel.UpdateUserData(UserID, UserEntryData);
        }

        public TUserEnum GetUserDataEnum() {
            return base.Channel.GetUserDataEnum();
        }

        public void SetAppMode(int userId, AppMode appMode) {
            base.Channel.SetAppMode(userId, appMode);
        }

        public UserAppMode GetAppMode(int userId) {
            return base.Channel.GetAppMode(userId);
        }

        public TRedialItemEnum GetRedialItems() {
            return base.Channel.GetRedialItems();
        }

        public TRedialItemEnum GetRedialItemsEx(int UserID) {
            return base.Channel.GetRedialItemsEx(UserID);
        }

        public void DeleteRedialItems() {
            base.Channel.DeleteRedialItems();
        }

        public void DeleteRedialItemsEx(int iUserID) {
            base.Channel.DeleteRedialItemsEx(iUserID);
        }

        public void DeleteRedialItem(int RedialItemID) {
            base.Channel.DeleteRedialItem(RedialItemID);
        }

        public void DeleteRedialItemEx(int UserID, int RedialItemID) {
            base.Channel.DeleteRedialItemEx(UserID, RedialItemID);
        }

        public void DeleteRedialItemList(int UserID, int[] RedialItemIds) {
            base.Channel.DeleteRedialItemList(UserID, RedialItemIds);
        }

        public void DeleteUserPhoneCall(int PhoneCallID) {
            base.Channel.DeleteUserPhoneCall(PhoneCallID);
        }

        public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID) {
            base.Channel.DeleteUserPhoneCallbackRequest(IpPbxPhoneCallID);
        }

        public void DeleteUserPhoneCallbackRequestEx(int UserID, int IpPbxPhoneCallID) {
            base.Channel.DeleteUserPhoneCallbackRequestEx(UserID, IpPbxPhoneCallID);
        }

        public void DeleteUserPhoneCallbackRequestList(int UserID, int[] ipPbxPhoneCallIds) {
            base.Channel.DeleteUserPhoneCallbackRequestList(UserID, ipPbxPhoneCallIds);
        }

        public void DeleteUserPhoneCallbackRequests() {
            base.Channel.DeleteUserPhoneCallbackRequests();
        }

        public void DeleteUserPhoneCallbackRequestsEx(int UserID) {
            base.Channel.DeleteUserPhoneCallbackRequestsEx(UserID);
        }

        public void DeleteUserPhoneCallEx(int UserID, int PhoneCallID) {
            base.Channel.DeleteUserPhoneCallEx(UserID, PhoneCallID);
        }

        public void DeleteUserPhoneCallList(int userId, int[] phoneCallIds) {
            base.Channel.DeleteUserPhoneCallList(userId, phoneCallIds);
        }

        public void DeleteUserPhoneCalls() {
            base.Channel.DeleteUserPhoneCalls();
        }

        public void DeleteUserPhoneCallsEx(int UserID) {
            base.Channel.DeleteUserPhoneCallsEx(UserID);
        }

        public TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequests() {
            return base.Channel.GetUserPhoneCallbackRequests();
        }

        public TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequestsEx(int UserID) {
            return base.Channel.GetUserPhoneCallbackRequestsEx(UserID);
        }

        public TUserPhoneCallListEnum GetUserPhoneCallList() {
            return base.Channel.GetUserPhoneCallList();
        }

        public TUserPhoneCallListEnum GetUserPhoneCallListEx(bool OnlyNew) {
            return base.Channel.GetUserPhoneCallListEx(OnlyNew);
        }

        public TUserPhoneCallListEnum GetUserPhoneCallListEx2(int UserID, bool OnlyNew) {
            return base.Channel.GetUserPhoneCallListEx2(UserID, OnlyNew);
        }

        public bool HasUserNewPhoneCalls() {
            return base.Channel.HasUserNewPhoneCalls();
        }

        public bool HasUserNewPhoneCallsEx(int UserID) {
            return base.Channel.HasUserNewPhoneCallsEx(UserID);
        }

        public void SetUserPhoneCallbackRequestState(int PhoneCallID, short CallBackState) {
            base.Channel.SetUserPhoneCallbackRequestState(PhoneCallID, CallBackState);
        }

        public void SetUserPhoneCallbackRequestStateEx(int UserID, int PhoneCallID, short CallBackState) {
            base.Channel.SetUserPhoneCallbackRequestStateEx(UserID, PhoneCallID, CallBackState);
        }

        public void SetUserPhoneCallsViewed(bool value) {
            base.Channel.SetUserPhoneCallsViewed(value);
        }

        public void SetUserPhoneCallsViewedEx(int UserID, bool value) {
            base.Channel.SetUserPhoneCallsViewedEx(UserID, value);
        }

        public void SetUserPhoneCallsViewedEx2(int UserID, int[] iCallIDs, bool value) {
            base.Channel.SetUserPhoneCallsViewedEx2(UserID, iCallIDs, value);
        }

        public int GetCallListStatistics(out int iTotalSimpleCalls, out int iNewCallbackRequests, out int iTotalCallbackRequests, out int iVoiceMails, out int iRedialEntries, int iUserID) {
            return base.Channel.GetCallListStatistics(out iTotalSimpleCalls, out iNewCallbackRequests, out iTotalCallbackRequests, out iVoiceMails, out iRedialEntries, iUserID);
        }

        public string FillFeatureList(int UserID, ref TFeature[] Features) {
            return base.Channel.FillFeatureList(UserID, ref Features);
        }

        public FeatureProfile GetFeatureProfile(int userId) {
            return base.Channel.GetFeatureProfile(userId);
        }

        public byte[] getUserProfileData(int UserID) {
            return base.Channel.getUserProfileData(UserID);
        }

        public void setUserProfileData(int UserID, byte[] userData) {
            base.Channel.setUserProfileData(UserID, userData);
        }

        public void setUserProfileDataSync(int UserID, byte[] userData) {
            base.Channel.setUserProfileDataSync(UserID, userData);
        }

        public TUserProfileElement[] GetUserProfileElements(int UserID, string[] keys) {
            return base.Channel.GetUserProfileElements(UserID, keys);
        }

        public void SetUserProfileElements(int UserID, TUserProfileElement[] elemets) {
            base.Channel.SetUserProfileElements(UserID, elemets);
        }

        public void setUserProfileDataWithElements(int UserID, byte[] userData, TUserProfileElement[] elements) {
            base.Channel.setUserProfileDataWithElements(UserID, userData, elements);
        }

        public bool GetPublicNumberOwner(out bool groupFound, out int FoundEntryID, out string FoundName, string PublicNumber) {
            return base.Channel.GetPublicNumberOwner(out groupFound, out FoundEntryID, out FoundName, PublicNumber);
        }

        public string[] GetUserParallelCalls(int UserID) {
            return base.Channel.GetUserParallelCalls(UserID);
        }

        public void SetUserParallelCalls(int UserID, string[] Numbers) {
            base.Channel.SetUserParallelCalls(UserID, Numbers);
        }

        public string[] GetEnabledCRMRules(int UserID) {
            return base.Channel.GetEnabledCRMRules(UserID);
        }

        public void SetEnabledCRMRules(int UserID, string[] RuleNames) {
            base.Channel.SetEnabledCRMRules(UserID, RuleNames);
        }

        public string[] GetUserMINs(int UserID) {
            return base.Channel.GetUserMINs(UserID);
        }

        public void SetUserMINs(int UserID, string[] MINs) {
            base.Channel.SetUserMINs(UserID, MINs);
        }

        public bool HasRole(BuildInRoles role) {
            return base.Channel.HasRole(role);
        }

        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }

        public bool HasRoleAndCheckAccess(out bool passwordExpired, out bool passwordPolicyEnabled, BuildInRoles role) {
            return base.Channel.HasRoleAndCheckAccess(out passwordExpired, out passwordPolicyEnabled, role);
        }

        public IpPbx.Configuration.Model.Info.UserInfo GetUserInfo() {
            return base.Channel.GetUserInfo();
        }

        public string MakeNumberCanonical(string Number, int LocationID) {
            return base.Channel.MakeNumberCanonical(Number, LocationID);
        }

        public TNarrowUserListEnum GetNarrowUserList() {
            return base.Channel.GetNarrowUserList();
        }

        public TUserObleRoPINMACListEnum GetObleRoPinAndMACList() {
            return base.Channel.GetObleRoPinAndMACList();
        }

        public void SetAutoLoginMACAddress(int iUserID, string strMacAddress) {
            base.Channel.SetAutoLoginMACAddress(iUserID, strMacAddress);
        }

        public string[] GetCurrentUserDevices() {
            return base.Channel.GetCurrentUserDevices();
        }

        public TUserDevice[] GetCurrentUserDevicesEx(int UserID) {
            return base.Channel.GetCurrentUserDevicesEx(UserID);
        }

        public System.Guid GetUserLoginID() {
            return base.Channel.GetUserLoginID();
        }

        public System.Guid GetUserLoginIDEx(int UserID) {
            return base.Channel.GetUserLoginIDEx(UserID);
        }

        public System.Guid GetUserLoginIDEx2(int UserID, IpPbx.Model.Info.LoginIdType type) {
            return base.Channel.GetUserLoginIDEx2(UserID, type);
        }

        public byte[] GetCurrentPSK() {
            return base.Channel.GetCurrentPSK();
        }

        public byte[] GetCurrentPSKEx(int UserID) {
            return base.Channel.GetCurrentPSKEx(UserID);
        }

        public void SetUserPhonenumberAvailableStates(int iUserID, string sDeviceSessionID, TNumberStatus[] aNumbers, bool bResetExisitingStatus) {
            base.Channel.SetUserPhonenumberAvailableStates(iUserID, sDeviceSessionID, aNumbers, bResetExisitingStatus);
        }

        public void SetDeviceStateAvailable(int iUserID, string sSessionID, bool bAvailable) {
            base.Channel.SetDeviceStateAvailable(iUserID, sSessionID, bAvailable);
        }

        public void SetDeviceAwayStatus(int iUserID, string sDeviceSessionID, bool bIsAway) {
            base.Channel.SetDeviceAwayStatus(iUserID, sDeviceSessionID, bIsAway);
        }

        public void SetRichPresenceInfo(int iUserID, bool bIsAway, bool bDoNotDisturb, System.DateTime dExpirationDate) {
            base.Channel.SetRichPresenceInfo(iUserID, bIsAway, bDoNotDisturb, dExpirationDate);
        }

        public void SetRichPresenceInfoText(int iUserID, string sAwayText) {
            base.Channel.SetRichPresenceInfoText(iUserID, sAwayText);
        }

        public string GetRichPresenceInfoText(int iUserID) {
            return base.Channel.GetRichPresenceInfoText(iUserID);
        }

        public bool GetRichPresenceInfo(out bool bDoNotDisturb, int iUserID) {
            return base.Channel.GetRichPresenceInfo(out bDoNotDisturb, iUserID);
        }

        public bool GetRichPresenceInfoEx(out bool bDoNotDisturb, out System.DateTime dExpirationDate, int iUserID) {
            return base.Channel.GetRichPresenceInfoEx(out bDoNotDisturb, out dExpirationDate, iUserID);
        }

        public string GetRichPresenceAppointmentText(out System.DateTime dExpirationDate, int iUserID) {
            return base.Channel.GetRichPresenceAppointmentText(out dExpirationDate, iUserID);
        }

        public void SetRichPresenceAppointmentText(int iUserID, string sAppointmentText, System.DateTime dExpirationDate) {
            base.Channel.SetRichPresenceAppointmentText(iUserID, sAppointmentText, dExpirationDate);
        }

        public string GetRichPresenceInfoTextEx(int iUserID) {
            return base.Channel.GetRichPresenceInfoTextEx(iUserID);
        }

        public void SetBusyLineInfo(int iUserID, string sDeviceSessionID, bool value) {
            base.Channel.SetBusyLineInfo(iUserID, sDeviceSessionID, value);
        }

        public void SetFederatedAppointmentConfiguration(IpPbx.Configuration.Model.Info.UserFederatedAppointmentConfig config) {
            this.Channel.SetFederatedAppointmentConfiguration(config);
        }

        public IpPbx.Configuration.Model.Info.UserFederatedAppointmentConfig GetFederatedAppointmentConfiguration(int userId) {
            return this.Channel.GetFederatedAppointmentConfiguration(userId);
        }

        public bool GetRecordingWizardPopupState(int UserID) {
            return base.Channel.GetRecordingWizardPopupState(UserID);
        }

        public void SetRecordingWizardPopupState(int UserID, bool value) {
            base.Channel.SetRecordingWizardPopupState(UserID, value);
        }

        public int GetLocalSiteID() {
            return base.Channel.GetLocalSiteID();
        }

        public void RegisterMobileDevice(int userID, string deviceName, string deviceSessionId, string ipAddress, string privateIPAddress, string version, string language, string os, string osVersion) {
            base.Channel.RegisterMobileDevice(userID, deviceName, deviceSessionId, ipAddress, privateIPAddress, version, language, os, osVersion);
        }

        public void UnregisterMobileDevice(int userId, string deviceSessionId) {
            base.Channel.UnregisterMobileDevice(userId, deviceSessionId);
        }

        public void UnregisterAllMobileDevices(int userId) {
            base.Channel.UnregisterAllMobileDevices(userId);
        }

        public NameKeyList GetNameKeyList(int UserID) {
            return base.Channel.GetNameKeyList(UserID);
        }

        public bool UpdateNameKeyList(int UserID, NameKeyListEntry[] entryList) {
            return base.Channel.UpdateNameKeyList(UserID, entryList);
        }

        public bool UpdateNameKeyListWithOriginatingSubscription(int UserID, System.Nullable<System.Guid> OriginatingSubscription, NameKeyListEntry[] entryList) {
            return base.Channel.UpdateNameKeyListWithOriginatingSubscription(UserID, OriginatingSubscription, entryList);
        }

        public int GetMaxNameKeyCount(int UserID) {
            return base.Channel.GetMaxNameKeyCount(UserID);
        }

        public void SetMaxNameKeyCount(int UserID, int MaxNameKeyCount) {
            base.Channel.SetMaxNameKeyCount(UserID, MaxNameKeyCount);
        }

        public bool SetMaxNameKeyCountWithOriginatingSubscription(int UserID, System.Nullable<System.Guid> OriginatingSubscription, int MaxNameKeyCount) {
            return base.Channel.SetMaxNameKeyCountWithOriginatingSubscription(UserID, OriginatingSubscription, MaxNameKeyCount);
        }

        public void MigrateNameKeyListFromBlob(int UserID) {
            base.Channel.MigrateNameKeyListFromBlob(UserID);
        }

        public int[] GetUserIDListForImportingNameKeyListFromBlob() {
            return base.Channel.GetUserIDListForImportingNameKeyListFromBlob();
        }

        public NumberHistoryList GetNumberHistoryList(int UserID, string name) {
            return base.Channel.GetNumberHistoryList(UserID, name);
        }

        public void UpdateNumberHistoryList(NumberHistoryList numberHistoryList) {
            base.Channel.UpdateNumberHistoryList(numberHistoryList);
        }

        public TCtiSettings GetCtiSettings(int iUserID) {
            return base.Channel.GetCtiSettings(iUserID);
        }

        public bool DeleteCtiSettings(int iUserID) {
            return base.Channel.DeleteCtiSettings(iUserID);
        }

        public bool UpdateCtiSettings(TCtiSettings tCtiSetting) {
            return base.Channel.UpdateCtiSettings(tCtiSetting);
        }

        public UserPinAuthEntry[] GetAllUserPinAuthEntries() {
            return base.Channel.GetAllUserPinAuthEntries();
        }        
        
        public bool GetClientCertificate(out string Certificate) {
            return this.Channel.GetClientCertificate(out Certificate);
        }

        public Group[] GetGroups(int userId) {
            return this.Channel.GetGroups(userId);
        }

        public IpPbx.Configuration.Model.Entities.GroupEntry GetGroup(int groupId) {
            return this.Channel.GetGroup(groupId);
        }

    }
}
