// WCF client of the service contract IUserEnum, in the shape of the generated clients beside it.
using System;

namespace TorveRia.WSUser {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UserEnumClient : System.ServiceModel.ClientBase<IUserEnum>, IUserEnum {

        /// <summary>
        /// Takes the address and binding from the application's configured client endpoint for the
        /// IUserEnum contract. No message is sent until the first operation is called.
        /// </summary>
        public UserEnumClient() {
        }

        /// <summary>
        /// Chooses the configured endpoint element by name. This is for configurations that define
        /// more than one endpoint for this contract.
        /// </summary>
        public UserEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Builds the client entirely from code, with no configuration. Timeouts and message size
        /// limits therefore come only from the Binding passed in, and must be set on it before the
        /// first call.
        /// </summary>
        public UserEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Each member below forwards its arguments unchanged to base.Channel, the typed IUserEnum
        /// channel that ClientBase builds. The first call opens the client. A fault or
        /// communication error from the service reaches the caller as an exception. After a
        /// communication error the client is left faulted and later calls on it fail, so the caller
        /// has to create a new instance.
        /// </summary>
        public void Ping() {
            // Ping returns nothing, so a normal return shows only that the request and reply
            // completed.
            base.Channel.Ping();
        }

        public string[] GetSupportedClientVersions() {
            // Returns the array as it was deserialized from the reply. The client does not compare
            // it against any version of its own.
            return base.Channel.GetSupportedClientVersions();
        }

        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }

        public int GetCurrentUserName(out string UserName) {
            // The int return value and UserName come from the same reply. If the call throws, the
            // caller's UserName variable is not assigned.
            return base.Channel.GetCurrentUserName(out UserName);
        }

        public void CheckVersion() {
            // CheckVersion returns nothing, so the service can report an outcome only by returning
            // or by throwing through the channel.
            base.Channel.CheckVersion();
        }

        public bool HasRole(BuildInRoles role) {
            // The answer comes from the service. This client keeps no local role data and does not
            // cache the result.
            return base.Channel.HasRole(role);
        }

        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }

        public System.TimeSpan GetServerRequestTimeOut() {
            // The TimeSpan is just a value returned by the service. Nothing here applies it to the
            // send or receive timeouts of this client's own binding.
            return base.Channel.GetServerRequestTimeOut();
        }

        public void Clear(System.Guid RowId) {
            // The client stores no row Guid of its own. Every Guid argument in this class, here
            // and in the filter and addUser calls, is passed through exactly as the caller
            // supplies it.
            base.Channel.Clear(RowId);
        }

        public TOrderBy[] getOrderByList() {
            // Returns TOrderBy values of the same type that the filter calls below accept as
            // orderByList.
            return base.Channel.getOrderByList();
        }

        public void updateEntry(ref TUserEnum.TUserEntry entry, bool validateAndSave) {
            // Because entry is passed by ref, it is sent in the request, and the object
            // deserialized from the reply replaces the caller's variable. Other references to the
            // old object do not see what the service changed.
            base.Channel.updateEntry(ref entry, validateAndSave);
        }

        public void updateEnum(ref TUserEnum tEnum) {
            // The ref round trip works as in updateEntry: after the call, tEnum refers to the
            // object deserialized from the reply, not the one that was passed in.
            base.Channel.updateEnum(ref tEnum);
        }

        public void reloadEnum(ref TUserEnum tEnum) {
            // tEnum is replaced by the reply's object in the same way. Anything that still holds
            // the previous TUserEnum keeps the old data.
            base.Channel.reloadEnum(ref tEnum);
        }

        public TValueList[] getValueLists(uint ValueLists) {
            // The single uint is passed as is. It is not checked or split up on the client side.
            return base.Channel.getValueLists(ValueLists);
        }

        public void deleteUserEntry(int UserID) {
            base.Channel.deleteUserEntry(UserID);
        }

        public void LockUser(int userID, bool value) {
            // One method covers both directions: value is sent unchanged and the service applies
            // it to userID.
            base.Channel.LockUser(userID, value);
        }

        public TUserEnum getEnumByNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szFilter, TOrderBy[] orderByList) {
            // firstRow and maxRows are not checked here. Zero, negative or very large values reach
            // the service exactly as given, and the paging is done by the service.
            return base.Channel.getEnumByNameFilter(aRowId, firstRow, maxRows, szFilter, orderByList);
        }

        public TUserEnum getEnumByLocationFilter(System.Guid aRowId, int firstRow, int maxRows, int LocationID, TOrderBy[] orderByList) {
            return base.Channel.getEnumByLocationFilter(aRowId, firstRow, maxRows, LocationID, orderByList);
        }

        public TUserEnum getEnumByProfileFilter(System.Guid aRowId, int firstRow, int maxRows, int ProfileID, TOrderBy[] orderByList) {
            return base.Channel.getEnumByProfileFilter(aRowId, firstRow, maxRows, ProfileID, orderByList);
        }

        public TUserEnum getEnumByInternalNameFilter(System.Guid aRowId, int firstRow, int maxRows, string szInternalName, TOrderBy[] orderByList) {
            return base.Channel.getEnumByInternalNameFilter(aRowId, firstRow, maxRows, szInternalName, orderByList);
        }

        public TUserEnum getEnumUserIDFilter(System.Guid aRowId, int firstRow, int maxRows, int UserID) {
            // Unlike the neighbouring filter calls, this one takes no orderByList. Row order is
            // therefore whatever the service returns.
            return base.Channel.getEnumUserIDFilter(aRowId, firstRow, maxRows, UserID);
        }

        public TUserEnum getEnumUserIDFilterEx(int UserID, bool forUpdate) {
            // Takes only a user id and the forUpdate flag. There is no row Guid and no paging
            // window.
            return base.Channel.getEnumUserIDFilterEx(UserID, forUpdate);
        }

        public TUserEnum getEnumByNameOrH323Alias(System.Guid aRowId, int firstRow, int maxRows, string szFilter) {
            return base.Channel.getEnumByNameOrH323Alias(aRowId, firstRow, maxRows, szFilter);
        }

        public TUserEnum getEnumByH323Alias(System.Guid aRowId, int firstRow, int maxRows, string szFilter, bool chekLoginPermission) {
            return base.Channel.getEnumByH323Alias(aRowId, firstRow, maxRows, szFilter, chekLoginPermission);
        }

        public TUserEnum getEnumByVanityNumberName(System.Guid aRowId, int firstRow, int maxRows, string szFilter) {
            return base.Channel.getEnumByVanityNumberName(aRowId, firstRow, maxRows, szFilter);
        }

        public TUserEnum getEnumByUsersWithFaxNumber(System.Guid aRowId, TOrderBy[] orderByList, int firstRow, int maxRows) {
            // The parameter order differs from the other filter calls: orderByList comes before
            // firstRow and maxRows. The argument types differ, so passing them in the usual order
            // fails to compile.
            return base.Channel.getEnumByUsersWithFaxNumber(aRowId, orderByList, firstRow, maxRows);
        }

        public TUserEnum getEnumByObleRoPin(System.Guid aRowId, int firstRow, int maxRows, string ObleRoPin) {
            return base.Channel.getEnumByObleRoPin(aRowId, firstRow, maxRows, ObleRoPin);
        }

        public TUserEnum getEnumByAutoLoginPhone(System.Guid aRowId, int firstRow, int maxRows, string AutoLoginPhone) {
            return base.Channel.getEnumByAutoLoginPhone(aRowId, firstRow, maxRows, AutoLoginPhone);
        }

        public TUserEnum.TUserEntry removeUserFromDataSet(System.Guid aRowId) {
            // Returns one TUserEnum.TUserEntry, found by the row Guid alone.
            return base.Channel.removeUserFromDataSet(aRowId);
        }

        public TUserEnum getEnumByNTAccountName(string ntAccount) {
            return base.Channel.getEnumByNTAccountName(ntAccount);
        }

        public TUserEnum getEnumByLongestNumber(string number) {
            return base.Channel.getEnumByLongestNumber(number);
        }

        public TUserEnum.TUserEntry[] addUserByNTAccountName(System.Guid DataRowID, string ntAccount) {
            // This addUser variant returns an array of entries, where the others below return a
            // single entry.
            return base.Channel.addUserByNTAccountName(DataRowID, ntAccount);
        }

        public TUserEnum getEnumByGroupID(int GroupID, TOrderBy[] orderBy) {
            return base.Channel.getEnumByGroupID(GroupID, orderBy);
        }

        public TUserEnum.TUserEntry addUserByUserID(System.Guid DataRowID, int UserID) {
            return base.Channel.addUserByUserID(DataRowID, UserID);
        }

        public TUserEnum.TUserEntry addUserByName(System.Guid DataRowID, string UserName) {
            return base.Channel.addUserByName(DataRowID, UserName);
        }

        public TUserEnum.TUserEntry addUserByH323Name(System.Guid DataRowID, string H323Alias, bool checkLoginPermission) {
            // checkLoginPermission is passed to the service as given. No permission check happens
            // in this client.
            return base.Channel.addUserByH323Name(DataRowID, H323Alias, checkLoginPermission);
        }

        public TUserEnum.TUserEntry addUserByObleRoPin(System.Guid DataRowID, string ObleRoPin) {
            return base.Channel.addUserByObleRoPin(DataRowID, ObleRoPin);
        }

        public TUserEnum.TUserEntry addUserByAutoLoginPhone(System.Guid DataRowID, string AutoLoginPhone) {
            return base.Channel.addUserByAutoLoginPhone(DataRowID, AutoLoginPhone);
        }

        public bool IsUserId(int userId) {
            return base.Channel.IsUserId(userId);
        }

        public TRedialItemEnum GetRedialItems(TUserEnum.TUserEntry tEntry) {
            // tEntry is passed by value. Any change the service makes to it is not copied back to
            // the caller.
            return base.Channel.GetRedialItems(tEntry);
        }

        public void DeleteRedialItems(int UserID) {
            base.Channel.DeleteRedialItems(UserID);
        }

        public void AddRedialItem(TUserEnum.TUserEntry UserEntry, ref TRedialItemEnum.TRedialItemEntry RedialEntry) {
            // Only RedialEntry is passed by ref and replaced from the reply. UserEntry is sent one
            // way.
            base.Channel.AddRedialItem(UserEntry, ref RedialEntry);
        }

        public void DeleteRedialItem(int RedialItemID) {
            base.Channel.DeleteRedialItem(RedialItemID);
        }

        public TUserSituationEnum GetSituations(TUserEnum.TUserEntry tEntry) {
            return base.Channel.GetSituations(tEntry);
        }

        public void SetSituations(TUserEnum.TUserEntry tEntry, TUserSituationEnum situationItemList) {
            base.Channel.SetSituations(tEntry, situationItemList);
        }

        public TUserPhoneCallListEnum GetUserPhoneCallList(int UserID) {
            return base.Channel.GetUserPhoneCallList(UserID);
        }

        public TUserPhoneCallListEnum GetUserPhoneCallListEx(int UserID, bool OnlyNew) {
            // OnlyNew is passed unchanged. The service decides which calls count as new.
            return base.Channel.GetUserPhoneCallListEx(UserID, OnlyNew);
        }

        public bool HasUserNewPhoneCalls(int UserID) {
            return base.Channel.HasUserNewPhoneCalls(UserID);
        }

        public void DeleteUserPhoneCalls(int UserID) {
            base.Channel.DeleteUserPhoneCalls(UserID);
        }

        public TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequests(int UserID) {
            return base.Channel.GetUserPhoneCallbackRequests(UserID);
        }

        public void DeleteUserPhoneCallbackRequests(int UserID) {
            base.Channel.DeleteUserPhoneCallbackRequests(UserID);
        }

        public void DeleteUserPhoneCall(int UserID, int PhoneCallID) {
            base.Channel.DeleteUserPhoneCall(UserID, PhoneCallID);
        }

        public void SetUserPhoneCallbackRequestState(int PhoneCallID, short CallBackState) {
            // The callback state is sent as a raw short. The client does not check it against any
            // known set of values.
            base.Channel.SetUserPhoneCallbackRequestState(PhoneCallID, CallBackState);
        }

        public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID) {
            base.Channel.DeleteUserPhoneCallbackRequest(IpPbxPhoneCallID);
        }

        public void SetUserPhoneCallsViewed(int UserID, bool value) {
            base.Channel.SetUserPhoneCallsViewed(UserID, value);
        }

        public TPhoneBookEnum GetPhoneBook(TUserEnum.TUserEntry tEntry, string name) {
            return base.Channel.GetPhoneBook(tEntry, name);
        }

        public void SetPhoneBook(TUserEnum.TUserEntry tEntry, TPhoneBookEnum tEntries) {
            base.Channel.SetPhoneBook(tEntry, tEntries);
        }

        public TUserFileNameEnum GetUserFileNames(TUserEnum.TUserEntry tEntry) {
            return base.Channel.GetUserFileNames(tEntry);
        }

        public void AddUserFile(ref TUserEnum.TUserEntry tEntry, string Name, string FileName, TFile tFile) {
            // tEntry is passed by ref and replaced by the reply's entry. tFile is sent one way
            // inside the same request message.
            base.Channel.AddUserFile(ref tEntry, Name, FileName, tFile);
        }

        public byte[] GetUserFileData(int FileID) {
            // The whole file arrives as one byte array in a single reply. A large file can
            // therefore exceed the binding's maximum received message size and fail here.
            return base.Channel.GetUserFileData(FileID);
        }

        public void RemoveFile(ref TUserEnum.TUserEntry tEntry, int FileID) {
            base.Channel.RemoveFile(ref tEntry, FileID);
        }

        public TSignalRelationEnum GetSignalRelations(TUserEnum.TUserEntry tEntry) {
            return base.Channel.GetSignalRelations(tEntry);
        }

        public void SetSignalRelations(TUserEnum.TUserEntry tEntry, TSignalRelationEnum signalRelationItemList) {
            base.Channel.SetSignalRelations(tEntry, signalRelationItemList);
        }

        public void DeleteSignalRelation(TSignalRelationEnum.TSignalRelationEntry tSignalRelationEntry) {
            base.Channel.DeleteSignalRelation(tSignalRelationEntry);
        }

        public byte[] getUserData(TUserEnum.TUserEntry tEntry) {
            // The bytes are opaque to this client. They are returned exactly as the reply carries
            // them.
            return base.Channel.getUserData(tEntry);
        }

        public void setUserData(TUserEnum.TUserEntry tEntry, byte[] userData) {
            // userData is sent unchanged. The client does not interpret or check its length.
            base.Channel.setUserData(tEntry, userData);
        }

        public void CopyUserProfile(int sourceUserId, int targetUserId) {
            base.Channel.CopyUserProfile(sourceUserId, targetUserId);
        }

        public void WriteDefaultUserProfile(int targetUserId) {
            base.Channel.WriteDefaultUserProfile(targetUserId);
        }

        public int getUTCBias(int LocationID) {
            return base.Channel.getUTCBias(LocationID);
        }

        public int getUTCBiasEx(out System.DateTime nextDLSTSwitchDate, int LocationID) {
            // The int result and nextDLSTSwitchDate come from one reply. The out date is left
            // unassigned if the call throws.
            return base.Channel.getUTCBiasEx(out nextDLSTSwitchDate, LocationID);
        }

        public void CheckUserFolder(int UserID) {
            base.Channel.CheckUserFolder(UserID);
        }

        public void CheckAllUsersFolder() {
            base.Channel.CheckAllUsersFolder();
        }

        public int GetUserLocationId(int userId) {
            return base.Channel.GetUserLocationId(userId);
        }

        public string[] getIntrusionNumbers(System.Guid RowID) {
            // Looks up by row Guid. The next method looks up by user id instead.
            return base.Channel.getIntrusionNumbers(RowID);
        }

        public string[] GetIntrusionNumbersByUserId(int userId) {
            return base.Channel.GetIntrusionNumbersByUserId(userId);
        }

        public IpPbx.Configuration.Model.Info.CallIntrusionInfo[] GetIntrusionInfo(int userId) {
            return base.Channel.GetIntrusionInfo(userId);
        }
        
        public void SetIntrusionNumbers(int userId, string[] numbers) {
            base.Channel.SetIntrusionNumbers(userId, numbers);
        }

        public TPublicNumbersWithOwnersViewEnum GetPublicNumberWithOwnerView() {
            return base.Channel.GetPublicNumberWithOwnerView();
        }

        public TInternalNumbersWithOwnersViewEnum GetInternalNumberWithOwnerView() {
            return base.Channel.GetInternalNumberWithOwnerView();
        }

        public int[] GetAssignedUserCountsForFeatureProfile(int[] ProfileIDs) {
            // Returns one int array. Nothing in this client enforces that it has one element per
            // entry of ProfileIDs, or that the two arrays are in the same order.
            return base.Channel.GetAssignedUserCountsForFeatureProfile(ProfileIDs);
        }

        public int GetIpPbxUserByOwnerSID(string sid, string[] oldSids) {
            // sid and oldSids are both sent as given. The client does not check the format of
            // either.
            return base.Channel.GetIpPbxUserByOwnerSID(sid, oldSids);
        }

        public void SetADOwner(int UserID, string Sid) {
            base.Channel.SetADOwner(UserID, Sid);
        }

        public void DeleteADOwner(int UserID) {
            base.Channel.DeleteADOwner(UserID);
        }

        public string GetADOwner(int UserID) {
            return base.Channel.GetADOwner(UserID);
        }

        public void AutoAssignADOwners(string[] Sids) {
            base.Channel.AutoAssignADOwners(Sids);
        }

        public string[] GetADUserSids(string suggestion) {
            return base.Channel.GetADUserSids(suggestion);
        }

        public string GetADUserAccountName(string sid) {
            return base.Channel.GetADUserAccountName(sid);
        }

        public string GetADUserSid(string samAccountName) {
            return base.Channel.GetADUserSid(samAccountName);
        }

        public bool AddNtAccount(int userId, string ntAccount) {
            return base.Channel.AddNtAccount(userId, ntAccount);
        }

        public bool RemoveNtAccounts(int userId) {
            return base.Channel.RemoveNtAccounts(userId);
        }

        public string[] GetNtAccounts(int userId) {
            return base.Channel.GetNtAccounts(userId);
        }

        public byte[] GetStaticPSK(int UserID) {
            // The byte array is returned exactly as deserialized. The client neither caches it nor
            // changes it.
            return base.Channel.GetStaticPSK(UserID);
        }

        public void SetStaticPSK(int UserID, byte[] PSK) {
            base.Channel.SetStaticPSK(UserID, PSK);
        }

        public bool DeleteStaticPSK(int UserID) {
            return base.Channel.DeleteStaticPSK(UserID);
        }

        public int GetLocalSiteID() {
            return base.Channel.GetLocalSiteID();
        }

        public string[] GetUserMINs(int UserID) {
            return base.Channel.GetUserMINs(UserID);
        }

        public void SetUserMINs(int UserID, string[] MINs) {
            base.Channel.SetUserMINs(UserID, MINs);
        }

        public void RevokeRefreshToken(System.Nullable<int> userId) {
            // A null userId is sent as a null value, which is distinct from every int. The service
            // decides what null means.
            base.Channel.RevokeRefreshToken(userId);
        }

        public bool DeleteTwoFactorAuthKey(int userId) {
            return base.Channel.DeleteTwoFactorAuthKey(userId);
        }

        public void SetSipCredentials(int userId, string sipUserId, string sipUserName, string sipPassword) {
            // All four strings, the password included, are placed in the request exactly as
            // passed.
            base.Channel.SetSipCredentials(userId, sipUserId, sipUserName, sipPassword);
        }

        public bool DeleteSipCredentials(int userId) {
            return base.Channel.DeleteSipCredentials(userId);
        }

        public TUserSipCredentialsShort[] GetAllSipCredentials() {
            return base.Channel.GetAllSipCredentials();
        }

        public TUserSipCredentialsShort GetSipCredentials(int userId) {
            return base.Channel.GetSipCredentials(userId);
        }

        public TUserSipCredentialsShort GetSipCredentialsBySipUserId(string sipUserId) {
            return base.Channel.GetSipCredentialsBySipUserId(sipUserId);
        }

        public void RemoveAllThirdPartySipCredentials() {
            base.Channel.RemoveAllThirdPartySipCredentials();
        }

        public bool DoesThirdPartySipCredentialsExist() {
            return base.Channel.DoesThirdPartySipCredentialsExist();
        }

        public IpPbx.Configuration.Model.Info.UserPasswordSetResult SetUserCredentials(int userId, string login, string password, bool userHasToChangePassword) {
            // Returns a result object rather than a bool, so callers must read the result type to
            // find out how the call ended.
            return base.Channel.SetUserCredentials(userId, login, password, userHasToChangePassword);
        }

        public IpPbx.Configuration.Model.Info.UserCredentialsInfo GetUserCredentials(int userId) {
            return base.Channel.GetUserCredentials(userId);
        }

        public bool DeleteUserCredentials(int userId) {
            return base.Channel.DeleteUserCredentials(userId);
        }

        public string ResetUserCredentials(int userId) {
            // Unlike the other credential calls, this one returns a string from the service.
            return base.Channel.ResetUserCredentials(userId);
        }

        public IpPbx.Configuration.Model.Info.UserPasswordResetRequestResult CreateUserPasswordResetRequest(int userId) {
            return base.Channel.CreateUserPasswordResetRequest(userId);
        }

        public bool SetUserCredentialsExpired(int userId, bool value) {
            return base.Channel.SetUserCredentialsExpired(userId, value);
        }

        public bool SetUserCredentialsLogin(int userId, string login) {
            return base.Channel.SetUserCredentialsLogin(userId, login);
        }

        public TorroTia.Config.Feature[] GetPossibleAddOnFeaturesForUser(int userId) {
            return base.Channel.GetPossibleAddOnFeaturesForUser(userId);
        }

        public TorroTia.Config.Feature[] GetCurrentAddOnFeaturesForUser(int userId) {
            return base.Channel.GetCurrentAddOnFeaturesForUser(userId);
        }

        public bool AssignAddOnFeaturesForUser(int userId, System.Guid featureId) {
            return base.Channel.AssignAddOnFeaturesForUser(userId, featureId);
        }

        public int RetainAddOnFeaturesForUser(int userId, System.Guid[] featureIds) {
            // featureIds goes as one array in one request. The int that comes back is passed on
            // without interpretation.
            return base.Channel.RetainAddOnFeaturesForUser(userId, featureIds);
        }

        public bool AssignAddOnFeatureToUsers(System.Guid featureId, int[] userIds) {
            // userIds is sent as one batch in a single request.
            return base.Channel.AssignAddOnFeatureToUsers(featureId, userIds);
        }

        public int[] GetUsersWithAddOnFeature(System.Guid featureId) {
            return base.Channel.GetUsersWithAddOnFeature(featureId);
        }

        public IpPbx.Configuration.Model.Info.UserInfo[] GetUserInfoFromAdministrators() {
            return base.Channel.GetUserInfoFromAdministrators();
        }

        public int CreateOrUpdateServiceUser(string loginName, string password, string serviceName, string host) {
            // Returns the service's int result. The password is sent in the request exactly as
            // given.
            return base.Channel.CreateOrUpdateServiceUser(loginName, password, serviceName, host);
        }

    }
}
