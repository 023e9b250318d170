using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace TorveRia.WSIppbxServerFacade
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class IppbxServerFacadeClient : ClientBase<IIppbxServerFacade>, IIppbxServerFacade
    {
        public IppbxServerFacadeClient() {
        }

        public IppbxServerFacadeClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }

        public IppbxServerFacadeClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }

        public IppbxServerFacadeClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }

        public IppbxServerFacadeClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }

	    public void SetVoiceMailRecLen(int userID, int voiceMailFile)
	    {
			Channel.SetVoiceMailRecLen(userID, voiceMailFile);
	    }

	    public Task SetVoiceMailRecLenAsync(int userID, int voiceMailFile) {
	        return Channel.SetVoiceMailRecLenAsync(userID, voiceMailFile);
	    }

	    public void SetEmailAddress(int userID, string emailAddress)
	    {
            Channel.SetEmailAddress(userID, emailAddress);
	    }

	    public Task SetEmailAddressAsync(int userID, string emailAddress) {
	        return Channel.SetEmailAddressAsync(userID, emailAddress);
	    }

	    public void SetObleRoPin(int userID, string pin)
        {
            Channel.SetObleRoPin(userID, pin);
        }

	    public Task SetObleRoPinAsync(int userID, string pin) {
	        return Channel.SetObleRoPinAsync(userID, pin);
	    }

	    #region EdgeserverGroupCallDeliveryDisabled

	    public IpPbx.Configuration.Model.Entities.GroupEntry[] GetAllGroups() {
	        return Channel.GetAllGroups();
	    }

	    public Task<IpPbx.Configuration.Model.Entities.GroupEntry[]> GetAllGroupsAsync() {
	        return Channel.GetAllGroupsAsync();
	    }

	    public bool SetGroupCallDeliveryDisabledFlag(int groupId, int userId, bool value) {
	        return Channel.SetGroupCallDeliveryDisabledFlag(groupId, userId, value);
        }

	    public Task<bool> SetGroupCallDeliveryDisabledFlagAsync(int groupId, int userId, bool value) {
	        return Channel.SetGroupCallDeliveryDisabledFlagAsync(groupId, userId, value);
	    }

        public void ResetGroupCallDeliveryDisabledFlag(int? groupId) {
            Channel.ResetGroupCallDeliveryDisabledFlag(groupId);
        }

        public Task ResetGroupCallDeliveryDisabledFlagAsync(int? groupId) {
            return Channel.ResetGroupCallDeliveryDisabledFlagAsync(groupId);
        }
        #endregion
	    #region IppbxServerFacade ws

	    public string[] GetThumbprints() {
	        return Channel.GetThumbprints();
	    }

	    public Task<string[]> GetThumbprintsAsync() {
	        return Channel.GetThumbprintsAsync();
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetRootAndServerCertificateResponse IIppbxServerFacade.GetRootAndServerCertificate(GetRootAndServerCertificateRequest request) {
	        return Channel.GetRootAndServerCertificate(request);
	    }

	    public bool GetRootAndServerCertificate(out string Certificates) {
	        GetRootAndServerCertificateRequest request = new GetRootAndServerCertificateRequest();
	        GetRootAndServerCertificateResponse response = ((IIppbxServerFacade)this).GetRootAndServerCertificate(request);
	        Certificates = response.Certificates;
	        return response.GetRootAndServerCertificateResult;
	    }

	    public Task<GetRootAndServerCertificateResponse> GetRootAndServerCertificateAsync(GetRootAndServerCertificateRequest request) {
	        return Channel.GetRootAndServerCertificateAsync(request);
	    }

	    public IpPbx.Configuration.Model.SipCredentials[] GetAllSipCredentials() {
	        return Channel.GetAllSipCredentials();
	    }

	    public Task<IpPbx.Configuration.Model.SipCredentials[]> GetAllSipCredentialsAsync() {
	        return Channel.GetAllSipCredentialsAsync();
	    }

	    public IpPbx.Configuration.Model.SipCredentials[] GetUserSipCredentials(int userId) {
	        return Channel.GetUserSipCredentials(userId);
	    }

	    public Task<IpPbx.Configuration.Model.SipCredentials[]> GetUserSipCredentialsAsync(int userId) {
	        return Channel.GetUserSipCredentialsAsync(userId);
	    }

	    public IpPbx.Configuration.Model.Info.UserEntryUaCsta[] GetUserEntriesUaCsta() {
	        return Channel.GetUserEntriesUaCsta();
	    }

	    public Task<IpPbx.Configuration.Model.Info.UserEntryUaCsta[]> GetUserEntriesUaCstaAsync() {
	        return Channel.GetUserEntriesUaCstaAsync();
	    }

	    public IpPbx.Configuration.Model.Info.UserEntryUaCsta GetUserEntryUaCstaByUserId(int userId) {
	        return Channel.GetUserEntryUaCstaByUserId(userId);
	    }

	    public Task<IpPbx.Configuration.Model.Info.UserEntryUaCsta> GetUserEntryUaCstaByUserIdAsync(int userId) {
	        return Channel.GetUserEntryUaCstaByUserIdAsync(userId);
	    }

	    public IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDcfDeviceInfos() {
	        return Channel.GetDcfDeviceInfos();
	    }

	    public Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo[]> GetDcfDeviceInfosAsync() {
	        return Channel.GetDcfDeviceInfosAsync();
	    }

        public IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDcfDeviceInfosByUserId(int userId)
	    {
	        return Channel.GetDcfDeviceInfosByUserId(userId);
	    }

	    public Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo[]> GetDcfDeviceInfosByUserIdAsync(int userId) {
	        return Channel.GetDcfDeviceInfosByUserIdAsync(userId);
	    }

	    public string GetDcfRegisterFailedContent(string macAddress) {
	        return Channel.GetDcfRegisterFailedContent(macAddress);
	    }

	    public Task<string> GetDcfRegisterFailedContentAsync(string macAddress) {
	        return Channel.GetDcfRegisterFailedContentAsync(macAddress);
	    }

	    public IpPbx.Configuration.Model.Info.DcfDeviceInfo UpdateDcfDeviceFromSipUserAgentInfo(string hardwareId, IpPbx.Configuration.Model.Info.SipUserAgentInfo info) {
	        return Channel.UpdateDcfDeviceFromSipUserAgentInfo(hardwareId, info);
	    }

	    public Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> UpdateDcfDeviceFromSipUserAgentInfoAsync(string hardwareId, IpPbx.Configuration.Model.Info.SipUserAgentInfo info) {
	        return Channel.UpdateDcfDeviceFromSipUserAgentInfoAsync(hardwareId, info);
	    }

	    public IpPbx.Configuration.Model.Info.DcfDeviceInfo UpdateDcfDeviceFromSipUserAgentString(string hardwareId, string sipUserAgentString) {
	        return Channel.UpdateDcfDeviceFromSipUserAgentString(hardwareId, sipUserAgentString);
	    }

	    public Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> UpdateDcfDeviceFromSipUserAgentStringAsync(string hardwareId, string sipUserAgentString) {
	        return Channel.UpdateDcfDeviceFromSipUserAgentStringAsync(hardwareId, sipUserAgentString);
	    }

	    public IpPbx.Configuration.Model.Entities.UserSoftwareDevice[] GetUserSoftwareDevices(int? userId) {
	        return Channel.GetUserSoftwareDevices(userId);
	    }

	    public Task<IpPbx.Configuration.Model.Entities.UserSoftwareDevice[]> GetUserSoftwareDevicesAsync(int? userId) {
	        return Channel.GetUserSoftwareDevicesAsync(userId);
	    }

	    public bool PutUserSoftwareDevice(IpPbx.Configuration.Model.Entities.UserSoftwareDevice device) {
	        return Channel.PutUserSoftwareDevice(device);
	    }

	    public Task<bool> PutUserSoftwareDeviceAsync(IpPbx.Configuration.Model.Entities.UserSoftwareDevice device) {
	        return Channel.PutUserSoftwareDeviceAsync(device);
	    }

	    public ServerType GetCurrentServerType() {
	        return Channel.GetCurrentServerType();
	    }

	    public Task<ServerType> GetCurrentServerTypeAsync() {
	        return Channel.GetCurrentServerTypeAsync();
	    }

	    public void WriteCallDetailRecords(IpPbx.Configuration.Model.Entities.CallDetailRecord[] records) {
	        Channel.WriteCallDetailRecords(records);
	    }

	    public Task WriteCallDetailRecordsAsync(IpPbx.Configuration.Model.Entities.CallDetailRecord[] records) {
	        return Channel.WriteCallDetailRecordsAsync(records);
	    }

	    public IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData GetCallDetailRecordFileMetaData() {
	        return Channel.GetCallDetailRecordFileMetaData();
        }

	    public Task<IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData> GetCallDetailRecordFileMetaDataAsync() {
	        return Channel.GetCallDetailRecordFileMetaDataAsync();
	    }

		public void SetCallDetailRecordFileMetaData(IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData data)
		{
			Channel.SetCallDetailRecordFileMetaData(data);
		}

		public Task SetCallDetailRecordFileMetaDataAsync(IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData data) {
			return Channel.SetCallDetailRecordFileMetaDataAsync(data);
		}

		public IpPbx.Configuration.Model.Entities.ServiceSetting[] GetServiceSettings(string service, string hostname) {
		    return Channel.GetServiceSettings(service, hostname);
	    }

		public Task<IpPbx.Configuration.Model.Entities.ServiceSetting[]> GetServiceSettingsAsync(string service, string hostname) {
			return Channel.GetServiceSettingsAsync(service, hostname);
		}

		public void SetServiceSettings(IpPbx.Configuration.Model.Entities.ServiceSetting[] settings) {
			Channel.SetServiceSettings(settings);
		}

		public Task SetServiceSettingsAsync(IpPbx.Configuration.Model.Entities.ServiceSetting[] settings) {
			return Channel.SetServiceSettingsAsync(settings);
		}

		public void DeleteServiceSetting(string serviceName, string hostName, string key) {
		    Channel.DeleteServiceSetting(serviceName, hostName, key);
	    }

		public Task DeleteServiceSettingAsync(string serviceName, string hostName, string key) {
			return Channel.DeleteServiceSettingAsync(serviceName, hostName, key);
		}

	    public bool AddTrunkRecording(IpPbx.Configuration.Model.Parameters.NewTrunkRecordingParam param) {
	        return Channel.AddTrunkRecording(param);
	    }

	    public Task<bool> AddTrunkRecordingAsync(IpPbx.Configuration.Model.Parameters.NewTrunkRecordingParam param) {
	        return Channel.AddTrunkRecordingAsync(param);
	    }

	    public IpPbx.Configuration.Model.Info.UserFileQuotaInfo[] GetAllUserFileQuotas() {
	        return Channel.GetAllUserFileQuotas();
	    }

	    public Task<IpPbx.Configuration.Model.Info.UserFileQuotaInfo[]> GetAllUserFileQuotasAsync() {
	        return Channel.GetAllUserFileQuotasAsync();
	    }

	    public IpPbx.Configuration.Model.Info.UserFileQuotaInfo GetUserFileQuotas(int userId) {
	        return Channel.GetUserFileQuotas(userId);
	    }

	    public Task<IpPbx.Configuration.Model.Info.UserFileQuotaInfo> GetUserFileQuotasAsync(int userId) {
	        return Channel.GetUserFileQuotasAsync(userId);
	    }

	    public string GetMailSenderAddress() {
	        return Channel.GetMailSenderAddress();
	    }

	    public Task<string> GetMailSenderAddressAsync() {
	        return Channel.GetMailSenderAddressAsync();
	    }

	    public IpPbx.Configuration.Model.Info.CalendarBasedRoutingInfo GetCalendarBasedRoutingInfo() {
	        return Channel.GetCalendarBasedRoutingInfo();
	    }

	    public Task<IpPbx.Configuration.Model.Info.CalendarBasedRoutingInfo> GetCalendarBasedRoutingInfoAsync() {
	        return Channel.GetCalendarBasedRoutingInfoAsync();
	    }

	    public IpPbx.Configuration.Model.Entities.PersistentScriptVariable PutPersistentScriptVariable(IpPbx.Configuration.Model.Entities.PersistentScriptVariable persistentVariable) {
	        return Channel.PutPersistentScriptVariable(persistentVariable);
	    }

	    public Task<IpPbx.Configuration.Model.Entities.PersistentScriptVariable> PutPersistentScriptVariableAsync(IpPbx.Configuration.Model.Entities.PersistentScriptVariable persistentVariable) {
	        return Channel.PutPersistentScriptVariableAsync(persistentVariable);
	    }

	    public IpPbx.Configuration.Model.Entities.PersistentScriptVariable GetPersistentScriptVariable(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters queryParameters) {
	        return Channel.GetPersistentScriptVariable(queryParameters);
	    }

	    public Task<IpPbx.Configuration.Model.Entities.PersistentScriptVariable> GetPersistentScriptVariableAsync(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters queryParameters) {
	        return Channel.GetPersistentScriptVariableAsync(queryParameters);
	    }

	    public string GetPersistentScriptVariableValue(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters queryParameters) {
	        return Channel.GetPersistentScriptVariableValue(queryParameters);
	    }

	    public Task<string> GetPersistentScriptVariableValueAsync(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters queryParameters) {
	        return Channel.GetPersistentScriptVariableValueAsync(queryParameters);
	    }

	    public bool DeletePersistentScriptVariable(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters parameters) {
	        return Channel.DeletePersistentScriptVariable(parameters);
	    }

	    public Task<bool> DeletePersistentScriptVariableAsync(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters parameters) {
	        return Channel.DeletePersistentScriptVariableAsync(parameters);
	    }

	    public IpPbx.Configuration.Model.Info.TeamsDirectRoutingUserInfo[] GetTeamsDirectUserList() {
	        return Channel.GetTeamsDirectUserList();
	    }

	    public Task<IpPbx.Configuration.Model.Info.TeamsDirectRoutingUserInfo[]> GetTeamsDirectUserListAsync() {
	        return Channel.GetTeamsDirectUserListAsync();
	    }

	    public void Ping() {
	        Channel.Ping();
	    }

	    public Task PingAsync() {
	        return Channel.PingAsync();
	    }

		public string[] GetSupportedClientVersions()
		{
			return Channel.GetSupportedClientVersions();
		}

		public Task<string[]> GetSupportedClientVersionsAsync() {
			return Channel.GetSupportedClientVersionsAsync();
		}

		public int GetCurrentUserID() {
	        return Channel.GetCurrentUserID();
	    }

		public Task<int> GetCurrentUserIDAsync() {
			return Channel.GetCurrentUserIDAsync();
		}

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetCurrentUserNameResponse IIppbxServerFacade.GetCurrentUserName(GetCurrentUserNameRequest request) {
	        return Channel.GetCurrentUserName(request);
	    }

	    public int GetCurrentUserName(out string UserName) {
	        GetCurrentUserNameRequest request = new GetCurrentUserNameRequest();
	        GetCurrentUserNameResponse response = ((IIppbxServerFacade)this).GetCurrentUserName(request);
	        UserName = response.UserName;
	        return response.GetCurrentUserNameResult;
	    }

	    public Task<GetCurrentUserNameResponse> GetCurrentUserNameAsync(GetCurrentUserNameRequest request) {
	        return Channel.GetCurrentUserNameAsync(request);
	    }

	    public void CheckVersion() {
	        Channel.CheckVersion();
	    }

	    public Task CheckVersionAsync() {
	        return Channel.CheckVersionAsync();
	    }

	    public bool HasRole(BuildInRoles role) {
	        return Channel.HasRole(role);
	    }

	    public Task<bool> HasRoleAsync(BuildInRoles role) {
	        return Channel.HasRoleAsync(role);
	    }

	    public string[] GetPossibleIpPbxUserNames() {
	        return Channel.GetPossibleIpPbxUserNames();
	    }

	    public Task<string[]> GetPossibleIpPbxUserNamesAsync() {
	        return Channel.GetPossibleIpPbxUserNamesAsync();
	    }

	    public TimeSpan GetServerRequestTimeOut() {
	        return Channel.GetServerRequestTimeOut();
	    }

	    public Task<TimeSpan> GetServerRequestTimeOutAsync() {
	        return Channel.GetServerRequestTimeOutAsync();
	    }

	    public string GetCurrentThreadOwner() {
	        return Channel.GetCurrentThreadOwner();
	    }

	    public Task<string> GetCurrentThreadOwnerAsync() {
	        return Channel.GetCurrentThreadOwnerAsync();
	    }

	    public TValueList[] getValueLists(uint ValueLists) {
	        return Channel.getValueLists(ValueLists);
	    }

	    public Task<TValueList[]> getValueListsAsync(uint ValueLists) {
	        return Channel.getValueListsAsync(ValueLists);
	    }

	    public string GetVelvodexAccessToken()
	    {
	        return Channel.GetVelvodexAccessToken();
	    }

	    public Task<string> GetVelvodexAccessTokenAsync() {
	        return Channel.GetVelvodexAccessTokenAsync();
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetMatchingRoutedNumberEntriesResponse IIppbxServerFacade.GetMatchingRoutedNumberEntries(GetMatchingRoutedNumberEntriesRequest request) {
	        return Channel.GetMatchingRoutedNumberEntries(request);
	    }

	    public TMatchingRoutedNumberEnum GetMatchingRoutedNumberEntries(string number, string numberServerRepresentation, int callingPartyID,
	        int callingPartyType, string callingPartyNumber, DateTime dateTime, bool ReturnAllPossible, out int PossibleMatchingEntries,
	        out int PossibleMatchingPrefixes, out string resultingNumber) {
	        GetMatchingRoutedNumberEntriesRequest request = new GetMatchingRoutedNumberEntriesRequest();
	        request.number = number;
	        request.numberServerRepresentation = numberServerRepresentation;
	        request.callingPartyID = callingPartyID;
	        request.callingPartyType = callingPartyType;
	        request.callingPartyNumber = callingPartyNumber;
	        request.dateTime = dateTime;
	        request.ReturnAllPossible = ReturnAllPossible;
	        GetMatchingRoutedNumberEntriesResponse response = ((IIppbxServerFacade)this).GetMatchingRoutedNumberEntries(request);
	        PossibleMatchingEntries = response.PossibleMatchingEntries;
	        PossibleMatchingPrefixes = response.PossibleMatchingPrefixes;
	        resultingNumber = response.resultingNumber;
	        return response.GetMatchingRoutedNumberEntriesResult;
	    }

	    public Task<GetMatchingRoutedNumberEntriesResponse> GetMatchingRoutedNumberEntriesAsync(GetMatchingRoutedNumberEntriesRequest request) {
	        return Channel.GetMatchingRoutedNumberEntriesAsync(request);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetMatchingNumberOwnersResponse IIppbxServerFacade.GetMatchingNumberOwners(GetMatchingNumberOwnersRequest request) {
	        return Channel.GetMatchingNumberOwners(request);
	    }

		public TNumberOwnerListEnum GetMatchingNumberOwners(int callingPartyID, int callingPartyType, string number,
	        bool includePublicNumbers, bool includeInternalNumbers, out int PossibleHits, out bool IsNumberConfiguredOnTrunk) {
	        GetMatchingNumberOwnersRequest request = new GetMatchingNumberOwnersRequest();
	        request.callingPartyID = callingPartyID;
	        request.callingPartyType = callingPartyType;
	        request.number = number;
	        request.includePublicNumbers = includePublicNumbers;
	        request.includeInternalNumbers = includeInternalNumbers;
	        GetMatchingNumberOwnersResponse response = ((IIppbxServerFacade)this).GetMatchingNumberOwners(request);
	        PossibleHits = response.PossibleHits;
	        IsNumberConfiguredOnTrunk = response.IsNumberConfiguredOnTrunk;
	        return response.GetMatchingNumberOwnersResult;
	    }

	    public Task<GetMatchingNumberOwnersResponse> GetMatchingNumberOwnersAsync(GetMatchingNumberOwnersRequest request) {
	        return Channel.GetMatchingNumberOwnersAsync(request);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetMatchingNumberOwnersExResponse IIppbxServerFacade.GetMatchingNumberOwnersEx(GetMatchingNumberOwnersExRequest request) {
	        return Channel.GetMatchingNumberOwnersEx(request);
	    }
	    
	    public TNumberOwnerListEnum GetMatchingNumberOwnersEx(int callingPartyID, int callingPartyType, string number,
	        bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers, bool includeExternalNumbers, out int PossibleHits, out bool IsNumberConfiguredOnTrunk) {
	        GetMatchingNumberOwnersExRequest request = new GetMatchingNumberOwnersExRequest();
	        request.callingPartyID = callingPartyID;
	        request.callingPartyType = callingPartyType;
	        request.number = number;
	        request.includePublicNumbers = includePublicNumbers;
	        request.includeInternalNumbers = includeInternalNumbers;
	        request.includeMobilePhoneNumbers = includeMobilePhoneNumbers;
	        request.includeExternalNumbers = includeExternalNumbers;
	        GetMatchingNumberOwnersExResponse response = ((IIppbxServerFacade)this).GetMatchingNumberOwnersEx(request);
	        PossibleHits = response.PossibleHits;
	        IsNumberConfiguredOnTrunk = response.IsNumberConfiguredOnTrunk;
	        return response.GetMatchingNumberOwnersExResult;
	    }

	    public Task<GetMatchingNumberOwnersExResponse> GetMatchingNumberOwnersExAsync(GetMatchingNumberOwnersExRequest request) {
	        return Channel.GetMatchingNumberOwnersExAsync(request);
	    }

	    public int[] GetSimpleNumberOwnerList(string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers) {
	        return Channel.GetSimpleNumberOwnerList(number, includePublicNumbers, includeInternalNumbers, includeMobilePhoneNumbers);
	    }

	    public Task<int[]> GetSimpleNumberOwnerListAsync(string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers) {
	        return Channel.GetSimpleNumberOwnerListAsync(number, includePublicNumbers, includeInternalNumbers, includeMobilePhoneNumbers);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetMultipleMatchingNumberOwnersResponse IIppbxServerFacade.GetMultipleMatchingNumberOwners(GetMultipleMatchingNumberOwnersRequest request) {
	        return Channel.GetMultipleMatchingNumberOwners(request);
	    }

		public void GetMultipleMatchingNumberOwners(ref TMatchingNumberOwnerRequest[] requests) {
			GetMultipleMatchingNumberOwnersRequest request = new GetMultipleMatchingNumberOwnersRequest();
			request.requests = requests;
			GetMultipleMatchingNumberOwnersResponse response = ((IIppbxServerFacade)this).GetMultipleMatchingNumberOwners(request);
			requests = response.requests;
        }

	    public Task<GetMultipleMatchingNumberOwnersResponse> GetMultipleMatchingNumberOwnersAsync(GetMultipleMatchingNumberOwnersRequest request) {
	        return Channel.GetMultipleMatchingNumberOwnersAsync(request);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetSignalRelationsResponse IIppbxServerFacade.GetSignalRelations(GetSignalRelationsRequest request) {
	        return Channel.GetSignalRelations(request);
	    }

		public TSignalRelationForUser GetSignalRelations(int iUserID, bool bOnlyLocal, out int iLocalSiteID)
	    {
		    GetSignalRelationsRequest request = new GetSignalRelationsRequest();
		    request.iUserID = iUserID;
		    request.bOnlyLocal = bOnlyLocal;
		    GetSignalRelationsResponse response = ((IIppbxServerFacade)this).GetSignalRelations(request);
		    iLocalSiteID = response.iLocalSiteID;
		    return response.GetSignalRelationsResult;
		}

	    public Task<GetSignalRelationsResponse> GetSignalRelationsAsync(GetSignalRelationsRequest request) {
	        return Channel.GetSignalRelationsAsync(request);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetMultipleSignalRelationsResponse IIppbxServerFacade.GetMultipleSignalRelations(GetMultipleSignalRelationsRequest request) {
	        return Channel.GetMultipleSignalRelations(request);
	    }

	    public TSignalRelationForUser[] GetMultipleSignalRelations(int[] UserIDs, bool bOnlyLocal, out int iLocalSiteID)
	    {
		    GetMultipleSignalRelationsRequest request = new GetMultipleSignalRelationsRequest();
		    request.UserIDs = UserIDs;
		    request.bOnlyLocal = bOnlyLocal;
		    GetMultipleSignalRelationsResponse response = ((IIppbxServerFacade)this).GetMultipleSignalRelations(request);
		    iLocalSiteID = response.iLocalSiteID;
		    return response.GetMultipleSignalRelationsResult;
		}

	    public Task<GetMultipleSignalRelationsResponse> GetMultipleSignalRelationsAsync(GetMultipleSignalRelationsRequest request) {
	        return Channel.GetMultipleSignalRelationsAsync(request);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetAllSignallingDataResponse IIppbxServerFacade.GetAllSignallingData(GetAllSignallingDataRequest request) {
	        return Channel.GetAllSignallingData(request);
	    }

	    public IpPbx.Configuration.Model.Entities.Membership[] GetAllSignallingData(out IpPbx.Configuration.Model.Entities.SignalRelation[] relations) {
            GetAllSignallingDataRequest request = new GetAllSignallingDataRequest();
            GetAllSignallingDataResponse response = ((IIppbxServerFacade)this).GetAllSignallingData(request);
            relations = response.relations;
            return response.memberships;
	    }

	    public Task<GetAllSignallingDataResponse> GetAllSignallingDataAsync(GetAllSignallingDataRequest request) {
	        return Channel.GetAllSignallingDataAsync(request);
	    }
        
		public TPBXPhonebookEnum GetPBXPhonebook(string nameFilter, bool showHidden) {
		    return Channel.GetPBXPhonebook(nameFilter, showHidden);
		}

		public Task<TPBXPhonebookEnum> GetPBXPhonebookAsync(string nameFilter, bool showHidden) {
		    return Channel.GetPBXPhonebookAsync(nameFilter, showHidden);
		}

	    public TNamesByNumberEnum GetNamesByNumber(string numberFilter, bool showHidden, int UserID) {
		    return Channel.GetNamesByNumber(numberFilter, showHidden, UserID);
		}

	    public Task<TNamesByNumberEnum> GetNamesByNumberAsync(string numberFilter, bool showHidden, int UserID) {
		    return Channel.GetNamesByNumberAsync(numberFilter, showHidden, UserID);
		}

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetNameByNumberNewResponse IIppbxServerFacade.GetNameByNumberNew(GetNameByNumberNewRequest request) {
	        return Channel.GetNameByNumberNew(request);
	    }

	    public string GetNameByNumberNew(string numberFilter, int userId, out IpPbx.Configuration.Model.Info.NameByNumberMatchType matchType, out bool hiddenNumber) {
	        GetNameByNumberNewRequest request = new GetNameByNumberNewRequest();
	        request.numberFilter = numberFilter;
	        request.userId = userId;
	        GetNameByNumberNewResponse response = ((IIppbxServerFacade)this).GetNameByNumberNew(request);
	        matchType = response.matchType;
	        hiddenNumber = response.hiddenNumber;
	        return response.GetNameByNumberNewResult;
		}

	    public Task<GetNameByNumberNewResponse> GetNameByNumberNewAsync(GetNameByNumberNewRequest request) {
	        return Channel.GetNameByNumberNewAsync(request);
	    }

	    public void InitDatabase() {
	        Channel.InitDatabase();
	    }

	    public Task InitDatabaseAsync() {
	        return Channel.InitDatabaseAsync();
	    }

	    public void InitLicensing() {
	        Channel.InitLicensing();
	    }

	    public Task InitLicensingAsync() {
	        return Channel.InitLicensingAsync();
	    }

	    public void SetConfigurationLoadConfirmation(string service, bool withoutErrors) {
	        Channel.SetConfigurationLoadConfirmation(service, withoutErrors);
	    }

	    public Task SetConfigurationLoadConfirmationAsync(string service, bool withoutErrors) {
	        return Channel.SetConfigurationLoadConfirmationAsync(service, withoutErrors);
	    }

		public TProviderProfileEnum GetAllProviderProfiles() {
	        return Channel.GetAllProviderProfiles();
	    }

		public Task<TProviderProfileEnum> GetAllProviderProfilesAsync() {
	        return Channel.GetAllProviderProfilesAsync();
	    }

		public TProviderProfileEnum GetProviderProfileByID(string providerID) {
	        return Channel.GetProviderProfileByID(providerID);
	    }

		public Task<TProviderProfileEnum> GetProviderProfileByIDAsync(string providerID) {
	        return Channel.GetProviderProfileByIDAsync(providerID);
	    }

		public TProviderProfileEnum GetProviderProfileByPortBundleType(int Type) {
	        return Channel.GetProviderProfileByPortBundleType(Type);
	    }

		public Task<TProviderProfileEnum> GetProviderProfileByPortBundleTypeAsync(int Type) {
	        return Channel.GetProviderProfileByPortBundleTypeAsync(Type);
	    }

		public TNumberProfileEnum GetAllNumberFormatProfiles() {
	        return Channel.GetAllNumberFormatProfiles();
	    }

		public Task<TNumberProfileEnum> GetAllNumberFormatProfilesAsync() {
	        return Channel.GetAllNumberFormatProfilesAsync();
	    }

		public TNumberProfileEnum GetNumberFormatProfileByID(string providerID) {
	        return Channel.GetNumberFormatProfileByID(providerID);
	    }

		public Task<TNumberProfileEnum> GetNumberFormatProfileByIDAsync(string providerID) {
	        return Channel.GetNumberFormatProfileByIDAsync(providerID);
	    }

		public DateTime GetNextRoutingChangeTime() {
	        return Channel.GetNextRoutingChangeTime();

	    }

		public Task<DateTime> GetNextRoutingChangeTimeAsync() {
	        return Channel.GetNextRoutingChangeTimeAsync();
	    }

		public DateTime GetNextRoutingChangeTimeForPort(int PortID) {
	        return Channel.GetNextRoutingChangeTimeForPort(PortID);

	    }

		public Task<DateTime> GetNextRoutingChangeTimeForPortAsync(int PortID) {
	        return Channel.GetNextRoutingChangeTimeForPortAsync(PortID);
	    }

		public TPortEnum GetAllPorts() {
	        return Channel.GetAllPorts();
	    }

		public Task<TPortEnum> GetAllPortsAsync() {
	        return Channel.GetAllPortsAsync();
	    }

		public int[] GetAllPortIds() {
	        return Channel.GetAllPortIds();
	    }

		public Task<int[]> GetAllPortIdsAsync() {
	        return Channel.GetAllPortIdsAsync();
	    }

		public TPortEnum GetPortsByName(string Name) {
	        return Channel.GetPortsByName(Name);
	    }

		public Task<TPortEnum> GetPortsByNameAsync(string Name) {
	        return Channel.GetPortsByNameAsync(Name);
	    }

		public TPortEnum GetPortsBySIPUserID(string SIPUserID) {
	        return Channel.GetPortsBySIPUserID(SIPUserID);
	    }

		public Task<TPortEnum> GetPortsBySIPUserIDAsync(string SIPUserID) {
	        return Channel.GetPortsBySIPUserIDAsync(SIPUserID);
	    }

		public TPortEnum GetPortsBySIPUserName(string SIPUserName) {
	        return Channel.GetPortsBySIPUserName(SIPUserName);
	    }

		public Task<TPortEnum> GetPortsBySIPUserNameAsync(string SIPUserName) {
	        return Channel.GetPortsBySIPUserNameAsync(SIPUserName);
	    }

		public TPortEnum GetPortsByPortID(int PortID) {
	        return Channel.GetPortsByPortID(PortID);
	    }

		public Task<TPortEnum> GetPortsByPortIDAsync(int PortID) {
	        return Channel.GetPortsByPortIDAsync(PortID);
	    }

		public TPortEnum GetPortsByMatchingPublicNumber(string PublicNumber) {
	        return Channel.GetPortsByMatchingPublicNumber(PublicNumber);
	    }

		public Task<TPortEnum> GetPortsByMatchingPublicNumberAsync(string PublicNumber) {
	        return Channel.GetPortsByMatchingPublicNumberAsync(PublicNumber);
	    }

		public TPortSelectionEnum GetPortSelection(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty) {
	        return Channel.GetPortSelection(PortBundleID, CallingPartyID, callingPartyType, CallingNumber, CalledParty);
	    }

		public Task<TPortSelectionEnum> GetPortSelectionAsync(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty) {
	        return Channel.GetPortSelectionAsync(PortBundleID, CallingPartyID, callingPartyType, CallingNumber, CalledParty);
	    }

        public TPortSelectionEnum GetPortSelectionEx(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, 
            string RedirectingNumber, string CalledParty, string NetworkSrcNumber) 
        {
            return Channel.GetPortSelectionEx(PortBundleID, OriginatingPartyID, OriginatingPartyType,
                OriginatingNumber, RedirectingPartyID, RedirectingNumber, CalledParty, NetworkSrcNumber);

        }

        public Task<TPortSelectionEnum> GetPortSelectionExAsync(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID,
            string RedirectingNumber, string CalledParty, string NetworkSrcNumber)
        {
            return Channel.GetPortSelectionExAsync(PortBundleID, OriginatingPartyID, OriginatingPartyType,
                OriginatingNumber, RedirectingPartyID, RedirectingNumber, CalledParty, NetworkSrcNumber);
        }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    IsPublicNumberConfiguredOnTrunkResponse IIppbxServerFacade.IsPublicNumberConfiguredOnTrunk(IsPublicNumberConfiguredOnTrunkRequest request) {
	        return Channel.IsPublicNumberConfiguredOnTrunk(request);
	    }

	    public bool IsPublicNumberConfiguredOnTrunk(string PublicNumber, out bool Ambiguous) {
	        IsPublicNumberConfiguredOnTrunkRequest request = new IsPublicNumberConfiguredOnTrunkRequest();
	        request.PublicNumber = PublicNumber;
	        IsPublicNumberConfiguredOnTrunkResponse response = ((IIppbxServerFacade)this).IsPublicNumberConfiguredOnTrunk(request);
	        Ambiguous = response.Ambiguous;
	        return response.IsPublicNumberConfiguredOnTrunkResult;
	    }

	    public Task<IsPublicNumberConfiguredOnTrunkResponse> IsPublicNumberConfiguredOnTrunkAsync(IsPublicNumberConfiguredOnTrunkRequest request) {
	        return Channel.IsPublicNumberConfiguredOnTrunkAsync(request);
	    }

		public TPortEnum GetPortsByLoginID(Guid gLoginID) {
	        return Channel.GetPortsByLoginID(gLoginID);
	    }

		public Task<TPortEnum> GetPortsByLoginIDAsync(Guid gLoginID) {
	        return Channel.GetPortsByLoginIDAsync(gLoginID);
	    }

		public TUserNTAccountEnum getAllUserNTAccounts() {
	        return Channel.getAllUserNTAccounts();
	    }

		public Task<TUserNTAccountEnum> getAllUserNTAccountsAsync() {
	        return Channel.getAllUserNTAccountsAsync();
	    }

		public bool SetUserAutoLoginPhone(int UserID, string AutoLoginPhone) {
	        return Channel.SetUserAutoLoginPhone(UserID, AutoLoginPhone);
	    }

		public Task<bool> SetUserAutoLoginPhoneAsync(int UserID, string AutoLoginPhone) {
	        return Channel.SetUserAutoLoginPhoneAsync(UserID, AutoLoginPhone);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetSchemaVersionResponse IIppbxServerFacade.GetSchemaVersion(GetSchemaVersionRequest request) {
	        return Channel.GetSchemaVersion(request);
	    }

		public string GetSchemaVersion(out string SchemaDate, out int OldVersions) {
	        GetSchemaVersionRequest request = new GetSchemaVersionRequest();
	        GetSchemaVersionResponse response = ((IIppbxServerFacade)this).GetSchemaVersion(request);
	        SchemaDate = response.SchemaDate;
	        OldVersions = response.OldVersions;
	        return response.SchemaVer;
	    }

		public Task<GetSchemaVersionResponse> GetSchemaVersionAsync(GetSchemaVersionRequest request) {
	        return Channel.GetSchemaVersionAsync(request);
	    }

		public int GetCurrentDBSchema() {
	        return Channel.GetCurrentDBSchema();
	    }

		public Task<int> GetCurrentDBSchemaAsync() {
	        return Channel.GetCurrentDBSchemaAsync();
	    }

		public DateTime GetCurrentDBSchemaDate() {
	        return Channel.GetCurrentDBSchemaDate();
	    }

		public Task<DateTime> GetCurrentDBSchemaDateAsync() {
	        return Channel.GetCurrentDBSchemaDateAsync();
	    }

		public int GetDatabaseEngine() {
		    return Channel.GetDatabaseEngine();
		}

		public Task<int> GetDatabaseEngineAsync() {
		    return Channel.GetDatabaseEngineAsync();
		}

		public TNumberMappingEnum getNumberMappings(int UserID) {
		    return Channel.getNumberMappings(UserID);
		}

		public Task<TNumberMappingEnum> getNumberMappingsAsync(int UserID) {
		    return Channel.getNumberMappingsAsync(UserID);
		}

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetPublicNumberOwnerResponse IIppbxServerFacade.GetPublicNumberOwner(GetPublicNumberOwnerRequest request) {
	        return Channel.GetPublicNumberOwner(request);
	    }

	    public bool GetPublicNumberOwner(string PublicNumber, out bool groupFound, out int FoundEntryID, out string FoundName) {
	        GetPublicNumberOwnerRequest request = new GetPublicNumberOwnerRequest();
	        request.PublicNumber = PublicNumber;
	        GetPublicNumberOwnerResponse response = ((IIppbxServerFacade)this).GetPublicNumberOwner(request);
	        groupFound = response.groupFound;
	        FoundEntryID = response.FoundEntryID;
	        FoundName = response.FoundName;
	        return response.userFound;
	    }

	    public Task<GetPublicNumberOwnerResponse> GetPublicNumberOwnerAsync(GetPublicNumberOwnerRequest request) {
	        return Channel.GetPublicNumberOwnerAsync(request);
	    }

		public string GetMatchingPublicNumber(int UserID, int PortID, int PortBundleID, string InternalNumber) {
	        return Channel.GetMatchingPublicNumber(UserID, PortID, PortBundleID, InternalNumber);
	    }

		public Task<string> GetMatchingPublicNumberAsync(int UserID, int PortID, int PortBundleID, string InternalNumber) {
	        return Channel.GetMatchingPublicNumberAsync(UserID, PortID, PortBundleID, InternalNumber);
	    }

		public IpPbx.Configuration.Model.Info.GetAllowedInternalNumberListReturnModel[] GetAllAllowedInternalNumbers(bool includeGroups) {
	        return Channel.GetAllAllowedInternalNumbers(includeGroups);
	    }

		public Task<IpPbx.Configuration.Model.Info.GetAllowedInternalNumberListReturnModel[]> GetAllAllowedInternalNumbersAsync(bool includeGroups) {
	        return Channel.GetAllAllowedInternalNumbersAsync(includeGroups);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    FillFeatureListResponse IIppbxServerFacade.FillFeatureList(FillFeatureListRequest request) {
	        return Channel.FillFeatureList(request);
	    }

		public string FillFeatureList(int UserID, ref TFeature[] Features) {
	        FillFeatureListRequest request = new FillFeatureListRequest();
	        request.UserID = UserID;
	        request.Features = Features;
	        FillFeatureListResponse response = ((IIppbxServerFacade)this).FillFeatureList(request);
	        Features = response.Features;
	        return response.FillFeatureListResult;
	    }

		public Task<FillFeatureListResponse> FillFeatureListAsync(FillFeatureListRequest request) {
	        return Channel.FillFeatureListAsync(request);
	    }

		public TFeatureProfile[] GetAllFeatureInfo() {
	        return Channel.GetAllFeatureInfo();
	    }

		public Task<TFeatureProfile[]> GetAllFeatureInfoAsync() {
	        return Channel.GetAllFeatureInfoAsync();
	    }

		public IpPbx.Configuration.Model.Entities.UserAddOnFeature[] GetUserAddOnFeatures(int userId) {
	        return Channel.GetUserAddOnFeatures(userId);
	    }

		public Task<IpPbx.Configuration.Model.Entities.UserAddOnFeature[]> GetUserAddOnFeaturesAsync(int userId) {
	        return Channel.GetUserAddOnFeaturesAsync(userId);
	    }

		public TUserEnum GetUserEnum() {
	        return Channel.GetUserEnum();
	    }

		public Task<TUserEnum> GetUserEnumAsync() {
	        return Channel.GetUserEnumAsync();
	    }

		public int[] GetAllUserIds() {
	        return Channel.GetAllUserIds();
	    }

		public Task<int[]> GetAllUserIdsAsync() {
	        return Channel.GetAllUserIdsAsync();
	    }

		public TUserEnum.TUserEntry[] GetUserView(int QueryType, object value = null, bool CheckPermission = true) {
	        return Channel.GetUserView(QueryType, value, CheckPermission);
	    }

		public Task<TUserEnum.TUserEntry[]> GetUserViewAsync(int QueryType, object value, bool CheckPermission) {
	        return Channel.GetUserViewAsync(QueryType, value, CheckPermission);
	    }

		public int[] GetUserByVanitiyNumberAndExistingFile(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles) {
	        return Channel.GetUserByVanitiyNumberAndExistingFile(VanityNumber, FileName, FileCategory, bIncludeHiddenFiles, bIncludePrivateFiles);
	    }

		public Task<int[]> GetUserByVanitiyNumberAndExistingFileAsync(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles) {
	        return Channel.GetUserByVanitiyNumberAndExistingFileAsync(VanityNumber, FileName, FileCategory, bIncludeHiddenFiles, bIncludePrivateFiles);
	    }

		public bool[] GetMEUEnabledFlags(int[] UserIDs) {
	        return Channel.GetMEUEnabledFlags(UserIDs);
	    }

		public Task<bool[]> GetMEUEnabledFlagsAsync(int[] UserIDs) {
	        return Channel.GetMEUEnabledFlagsAsync(UserIDs);
	    }

		public NumMessages[] GetAllMessageCounts() {
	        return Channel.GetAllMessageCounts();
	    }

		public Task<NumMessages[]> GetAllMessageCountsAsync() {
	        return Channel.GetAllMessageCountsAsync();
	    }

		public NumMessages GetUserMessageCounts(int userId) {
	        return Channel.GetUserMessageCounts(userId);
	    }

		public Task<NumMessages> GetUserMessageCountsAsync(int userId) {
	        return Channel.GetUserMessageCountsAsync(userId);
	    }

		public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide) {
	        return Channel.addEditablePhoneBookEntry(Name, Number, SearchNumber, Description, Hide);
	    }

		public Task<int> addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide) {
	        return Channel.addEditablePhoneBookEntryAsync(Name, Number, SearchNumber, Description, Hide);
	    }

		public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
	        Channel.modifyEditablePhoneBookEntry(EntryID, Name, Number, SearchNumber, Description, Hide);
	    }

		public Task modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
	        return Channel.modifyEditablePhoneBookEntryAsync(EntryID, Name, Number, SearchNumber, Description, Hide);
	    }

		public void deleteEditablePhoneBookEntry(int EntryID) {
	        Channel.deleteEditablePhoneBookEntry(EntryID);
	    }

		public Task deleteEditablePhoneBookEntryAsync(int EntryID) {
	        return Channel.deleteEditablePhoneBookEntryAsync(EntryID);
	    }

		public bool AddUserPhoneCall(int ipPbxPhoneCallID, int userId, IpPbx.Configuration.Model.Info.CallParty callingParty, SPCState callState, DateTime dateTime,
	        IpPbx.Configuration.Model.Info.CallParty calledParty, IpPbx.Configuration.Model.Info.CallParty connectedParty, DateTime connectedDate, DateTime endDate) {
	        return Channel.AddUserPhoneCall(ipPbxPhoneCallID, userId, callingParty, callState, dateTime, calledParty, connectedParty, connectedDate, endDate);
	    }

		public Task<bool> AddUserPhoneCallAsync(int ipPbxPhoneCallID, int userId, IpPbx.Configuration.Model.Info.CallParty callingParty, SPCState callState, DateTime dateTime,
	        IpPbx.Configuration.Model.Info.CallParty calledParty, IpPbx.Configuration.Model.Info.CallParty connectedParty, DateTime connectedDate, DateTime endDate) {
	        return Channel.AddUserPhoneCallAsync(ipPbxPhoneCallID, userId, callingParty, callState, dateTime, calledParty, connectedParty, connectedDate, endDate);
	    }

		public void AddUserPhoneCallbackRequest(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, SPCState State) {
	        Channel.AddUserPhoneCallbackRequest(IpPbxPhoneCallID, UserID, CalledNumber, CalledName, CalledUserID, State);
	    }

		public Task AddUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, SPCState State) {
	        return Channel.AddUserPhoneCallbackRequestAsync(IpPbxPhoneCallID, UserID, CalledNumber, CalledName, CalledUserID, State);
	    }

		public void SetUserPhoneCallState(int UserID, int IpPbxPhoneCallID, SPCState State) {
	        Channel.SetUserPhoneCallState(UserID, IpPbxPhoneCallID, State);
	    }

		public Task SetUserPhoneCallStateAsync(int UserID, int IpPbxPhoneCallID, SPCState State) {
	        return Channel.SetUserPhoneCallStateAsync(UserID, IpPbxPhoneCallID, State);
	    }

		public void SetUserPhoneCallbackRequestState(int IpPbxPhoneCallID, SPCBState State) {
	        Channel.SetUserPhoneCallbackRequestState(IpPbxPhoneCallID, State);
	    }

		public Task SetUserPhoneCallbackRequestStateAsync(int IpPbxPhoneCallID, SPCBState State) {
	        return Channel.SetUserPhoneCallbackRequestStateAsync(IpPbxPhoneCallID, State);
	    }

		public void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID) {
	        Channel.DeleteUserPhoneCallbackRequest(IpPbxPhoneCallID);
	    }

		public Task DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID) {
	        return Channel.DeleteUserPhoneCallbackRequestAsync(IpPbxPhoneCallID);
	    }

		public void DeleteUserPhoneCallbackRequestByPeers(int UserID1, int UserID2) {
	        Channel.DeleteUserPhoneCallbackRequestByPeers(UserID1, UserID2);
	    }

		public Task DeleteUserPhoneCallbackRequestByPeersAsync(int UserID1, int UserID2) {
	        return Channel.DeleteUserPhoneCallbackRequestByPeersAsync(UserID1, UserID2);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetNewOldPhoneCallCountResponse IIppbxServerFacade.GetNewOldPhoneCallCount(GetNewOldPhoneCallCountRequest request) {
	        return Channel.GetNewOldPhoneCallCount(request);
	    }

		public int GetNewOldPhoneCallCount(int iUserID, out int oldCallCount) {
	        GetNewOldPhoneCallCountRequest request = new GetNewOldPhoneCallCountRequest();
	        request.iUserID = iUserID;
	        GetNewOldPhoneCallCountResponse response = ((IIppbxServerFacade)this).GetNewOldPhoneCallCount(request);
	        oldCallCount = response.oldCallCount;
	        return response.newCallCount;
	    }

		public Task<GetNewOldPhoneCallCountResponse> GetNewOldPhoneCallCountAsync(GetNewOldPhoneCallCountRequest request) {
	        return Channel.GetNewOldPhoneCallCountAsync(request);
	    }

		public TRedialItemEnum GetRedialItemEnum() {
	        return Channel.GetRedialItemEnum();
	    }

		public Task<TRedialItemEnum> GetRedialItemEnumAsync() {
	        return Channel.GetRedialItemEnumAsync();
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    AddRedialItemResponse IIppbxServerFacade.AddRedialItem(AddRedialItemRequest request) {
	        return Channel.AddRedialItem(request);
	    }

		public void AddRedialItem(int UserID, ref TRedialItemEnum.TRedialItemEntry RedialEntry) {
	        AddRedialItemRequest request = new AddRedialItemRequest();
	        request.UserID = UserID;
	        request.RedialEntry = RedialEntry;
	        AddRedialItemResponse response = ((IIppbxServerFacade)this).AddRedialItem(request);
	        RedialEntry = response.RedialEntry;
	    }

		public Task<AddRedialItemResponse> AddRedialItemAsync(AddRedialItemRequest request) {
	        return Channel.AddRedialItemAsync(request);
	    }

		public IpPbx.Configuration.Model.Entities.VoiceMessageServerDefaultSettings GetVoiceMessageServerDefaultSettings() {
	        return Channel.GetVoiceMessageServerDefaultSettings();
	    }

		public Task<IpPbx.Configuration.Model.Entities.VoiceMessageServerDefaultSettings> GetVoiceMessageServerDefaultSettingsAsync() {
	        return Channel.GetVoiceMessageServerDefaultSettingsAsync();
	    }

		public bool AddVoiceMessage(IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters newVoiceMessageParameters) {
	        return Channel.AddVoiceMessage(newVoiceMessageParameters);
	    }

		public Task<bool> AddVoiceMessageAsync(IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters newVoiceMessageParameters) {
	        return Channel.AddVoiceMessageAsync(newVoiceMessageParameters);
	    }

		public bool AddVoiceNotice(IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters newVoiceNoticeParameters) {
	        return Channel.AddVoiceNotice(newVoiceNoticeParameters);
	    }

		public Task<bool> AddVoiceNoticeAsync(IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters newVoiceNoticeParameters) {
	        return Channel.AddVoiceNoticeAsync(newVoiceNoticeParameters);
	    }

		public bool DeleteOldestUserVoiceMessage(int userId, string reason) {
	        return Channel.DeleteOldestUserVoiceMessage(userId, reason);
	    }

		public Task<bool> DeleteOldestUserVoiceMessageAsync(int userId, string reason) {
	        return Channel.DeleteOldestUserVoiceMessageAsync(userId, reason);
	    }

		public bool DeleteOldestGroupVoiceMessage(int groupId, string reason) {
	        return Channel.DeleteOldestGroupVoiceMessage(groupId, reason);
	    }

		public Task<bool> DeleteOldestGroupVoiceMessageAsync(int groupId, string reason) {
	        return Channel.DeleteOldestGroupVoiceMessageAsync(groupId, reason);
	    }

		public IpPbx.Configuration.Model.Entities.VoiceMessage[] GetUserVoiceMessages(int userId) {
	        return Channel.GetUserVoiceMessages(userId);
	    }

		public Task<IpPbx.Configuration.Model.Entities.VoiceMessage[]> GetUserVoiceMessagesAsync(int userId) {
	        return Channel.GetUserVoiceMessagesAsync(userId);
	    }

		public IpPbx.Configuration.Model.Entities.VoiceMessage[] GetGroupVoiceMessages(int groupId) {
	        return Channel.GetGroupVoiceMessages(groupId);
	    }

		public Task<IpPbx.Configuration.Model.Entities.VoiceMessage[]> GetGroupVoiceMessagesAsync(int groupId) {
	        return Channel.GetGroupVoiceMessagesAsync(groupId);
	    }

		public void DeleteVoiceMessage(int callId) {
	        Channel.DeleteVoiceMessage(callId);
	    }

		public Task DeleteVoiceMessageAsync(int callId) {
	        return Channel.DeleteVoiceMessageAsync(callId);
	    }

		public void DeleteUserVoiceMessages(int userId) {
	        Channel.DeleteUserVoiceMessages(userId);
	    }

		public Task DeleteUserVoiceMessagesAsync(int userId) {
	        return Channel.DeleteUserVoiceMessagesAsync(userId);
	    }

		public void DeleteGroupVoiceMessages(int groupId) {
	        Channel.DeleteGroupVoiceMessages(groupId);
	    }

		public Task DeleteGroupVoiceMessagesAsync(int groupId) {
	        return Channel.DeleteGroupVoiceMessagesAsync(groupId);
	    }

		public bool SetVoiceMessageViewedAt(int callId, bool viewed, int viewedByUserId, string viewedByFallback) {
	        return Channel.SetVoiceMessageViewedAt(callId, viewed, viewedByUserId, viewedByFallback);
	    }

		public Task<bool> SetVoiceMessageViewedAtAsync(int callId, bool viewed, int viewedByUserId, string viewedByFallback) {
	        return Channel.SetVoiceMessageViewedAtAsync(callId, viewed, viewedByUserId, viewedByFallback);
	    }

		public bool SetVoiceMessageAllViewedAt(int? userId, int? groupId, bool viewed, int viewedByUserId, string viewedByFallback) {
	        return Channel.SetVoiceMessageAllViewedAt(userId, groupId, viewed, viewedByUserId, viewedByFallback);
	    }

		public Task<bool> SetVoiceMessageAllViewedAtAsync(int? userId, int? groupId, bool viewed, int viewedByUserId, string viewedByFallback) {
	        return Channel.SetVoiceMessageAllViewedAtAsync(userId, groupId, viewed, viewedByUserId, viewedByFallback);
	    }

		public bool ForwardVoiceMessage(int callId, int forwardToUserId, int forwardToGroupId, int newCallId, Guid newFileId, string newCallingName) {
	        return Channel.ForwardVoiceMessage(callId, forwardToUserId, forwardToGroupId, newCallId, newFileId, newCallingName);
	    }

		public Task<bool> ForwardVoiceMessageAsync(int callId, int forwardToUserId, int forwardToGroupId, int newCallId, Guid newFileId, string newCallingName) {
	        return Channel.ForwardVoiceMessageAsync(callId, forwardToUserId, forwardToGroupId, newCallId, newFileId, newCallingName);
	    }

		public Guid GetVoiceMessageFileId(int callId) {
	        return Channel.GetVoiceMessageFileId(callId);
	    }

		public Task<Guid> GetVoiceMessageFileIdAsync(int callId) {
	        return Channel.GetVoiceMessageFileIdAsync(callId);
	    }

		public TLocationEnum GetLocationEnum() {
	        return Channel.GetLocationEnum();
	    }

		public Task<TLocationEnum> GetLocationEnumAsync() {
	        return Channel.GetLocationEnumAsync();
	    }

		public TLocationEnum.TLocationEntry[] GetLocationByID(int LocationID) {
	        return Channel.GetLocationByID(LocationID);
	    }

		public Task<TLocationEnum.TLocationEntry[]> GetLocationByIDAsync(int LocationID) {
	        return Channel.GetLocationByIDAsync(LocationID);
	    }

		public string GetLocationUndeliverableCallsNumberByID(int LocationID) {
	        return Channel.GetLocationUndeliverableCallsNumberByID(LocationID);
	    }

		public Task<string> GetLocationUndeliverableCallsNumberByIDAsync(int LocationID) {
	        return Channel.GetLocationUndeliverableCallsNumberByIDAsync(LocationID);
	    }

		public RecordingCodecType[] GetRecordingCodecs() {
	        return Channel.GetRecordingCodecs();
	    }

		public Task<RecordingCodecType[]> GetRecordingCodecsAsync() {
	        return Channel.GetRecordingCodecsAsync();
	    }

		public int GetUserIDAndInvalidateLoginID(Guid LoginID, IpPbx.Model.Info.LoginIdType type) {
	        return Channel.GetUserIDAndInvalidateLoginID(LoginID, type);
	    }

		public Task<int> GetUserIDAndInvalidateLoginIDAsync(Guid LoginID, IpPbx.Model.Info.LoginIdType type) {
	        return Channel.GetUserIDAndInvalidateLoginIDAsync(LoginID, type);
	    }

		public Guid ResetPortLoginID(int UserID) {
	        return Channel.ResetPortLoginID(UserID);
	    }

		public Task<Guid> ResetPortLoginIDAsync(int UserID) {
	        return Channel.ResetPortLoginIDAsync(UserID);
	    }

		public int GetTrunkIDByLoginID(Guid LoginID) {
	        return Channel.GetTrunkIDByLoginID(LoginID);
	    }

		public Task<int> GetTrunkIDByLoginIDAsync(Guid LoginID) {
	        return Channel.GetTrunkIDByLoginIDAsync(LoginID);
	    }

		public byte[] ResetDynamicUserPSK(int UserID) {
	        return Channel.ResetDynamicUserPSK(UserID);
	    }

		public Task<byte[]> ResetDynamicUserPSKAsync(int UserID) {
	        return Channel.ResetDynamicUserPSKAsync(UserID);
	    }

		public byte[] ResetDynamicPortPSK(int PortID) {
	        return Channel.ResetDynamicPortPSK(PortID);
	    }

		public Task<byte[]> ResetDynamicPortPSKAsync(int PortID) {
	        return Channel.ResetDynamicPortPSKAsync(PortID);
	    }

		public string GetFastDialDestination(string mobileId) {
	        return Channel.GetFastDialDestination(mobileId);
	    }

		public Task<string> GetFastDialDestinationAsync(string mobileId) {
	        return Channel.GetFastDialDestinationAsync(mobileId);
	    }

		public void FullSync(bool Public, bool Internal) {
	        Channel.FullSync(Public, Internal);
	    }

		public Task FullSyncAsync(bool Public, bool Internal) {
	        return Channel.FullSyncAsync(Public, Internal);
	    }

		public TSiteContext[] GetAllPresenceContexts() {
	        return Channel.GetAllPresenceContexts();
	    }

		public Task<TSiteContext[]> GetAllPresenceContextsAsync() {
	        return Channel.GetAllPresenceContextsAsync();
	    }

		public string GetFreeStatusText(int iUserID) {
	        return Channel.GetFreeStatusText(iUserID);
	    }

		public Task<string> GetFreeStatusTextAsync(int iUserID) {
	        return Channel.GetFreeStatusTextAsync(iUserID);
	    }

		public void SetFreeStatusText(int iUserID, string strText) {
	        Channel.SetFreeStatusText(iUserID, strText);
	    }

		public Task SetFreeStatusTextAsync(int iUserID, string strText) {
	        return Channel.SetFreeStatusTextAsync(iUserID, strText);
	    }

		public void SetRichPresenceInfo(int iUserID, bool bIsAway, bool bDoNotDisturb, DateTime dExpirationDate) {
	        Channel.SetRichPresenceInfo(iUserID, bIsAway, bDoNotDisturb, dExpirationDate);
	    }

		public Task SetRichPresenceInfoAsync(int iUserID, bool bIsAway, bool bDoNotDisturb, DateTime dExpirationDate) {
	        return Channel.SetRichPresenceInfoAsync(iUserID, bIsAway, bDoNotDisturb, dExpirationDate);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetRichPresenceInfoResponse IIppbxServerFacade.GetRichPresenceInfo(GetRichPresenceInfoRequest request) {
	        return Channel.GetRichPresenceInfo(request);
	    }

		public bool GetRichPresenceInfo(int iUserID, out bool bDoNotDisturb) {
	        GetRichPresenceInfoRequest request = new GetRichPresenceInfoRequest();
	        request.iUserID = iUserID;
	        GetRichPresenceInfoResponse response = ((IIppbxServerFacade)this).GetRichPresenceInfo(request);
	        bDoNotDisturb = response.bDoNotDisturb;
	        return response.bIsAway;
	    }

		public Task<GetRichPresenceInfoResponse> GetRichPresenceInfoAsync(GetRichPresenceInfoRequest request) {
	        return Channel.GetRichPresenceInfoAsync(request);
	    }

	    [EditorBrowsable(EditorBrowsableState.Advanced)]
	    GetAllUserNumberMappingsResponse IIppbxServerFacade.GetAllUserNumberMappings(GetAllUserNumberMappingsRequest request) {
	        return Channel.GetAllUserNumberMappings(request);
	    }

		public TUserNumberMapping[] GetAllUserNumberMappings(out TUserInternalNumberMapping[] internalUserMappings) {
	        GetAllUserNumberMappingsRequest request = new GetAllUserNumberMappingsRequest();
	        GetAllUserNumberMappingsResponse response = ((IIppbxServerFacade)this).GetAllUserNumberMappings(request);
	        internalUserMappings = response.internalUserMappings;
	        return response.GetAllUserNumberMappingsResult;
	    }

		public Task<GetAllUserNumberMappingsResponse> GetAllUserNumberMappingsAsync(GetAllUserNumberMappingsRequest request) {
	        return Channel.GetAllUserNumberMappingsAsync(request);
	    }

		public bool IsCallAllowed(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix) {
	        return Channel.IsCallAllowed(iCallingPartyID, iCallingPartyType, sNumber, sPublicAccessPrefix);
	    }

		public Task<bool> IsCallAllowedAsync(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix) {
	        return Channel.IsCallAllowedAsync(iCallingPartyID, iCallingPartyType, sNumber, sPublicAccessPrefix);
	    }

		public string[] GetUserMINs(int UserID) {
	        return Channel.GetUserMINs(UserID);
	    }

		public Task<string[]> GetUserMINsAsync(int UserID) {
	        return Channel.GetUserMINsAsync(UserID);
	    }

		public void SetUserMINs(int UserID, string[] MINs) {
	        Channel.SetUserMINs(UserID, MINs);
	    }

		public Task SetUserMINsAsync(int UserID, string[] MINs) {
	        return Channel.SetUserMINsAsync(UserID, MINs);
	    }

	    public string[] GetUserParallelCalls(int UserID) {
	        return Channel.GetUserParallelCalls(UserID);
        }

	    public Task<string[]> GetUserParallelCallsAsync(int UserID) {
	        return Channel.GetUserParallelCallsAsync(UserID);
	    }

	    public void SetUserParallelCalls(int UserID, string[] Numbers) {
	        Channel.SetUserParallelCalls(UserID, Numbers);
	    }

	    public Task SetUserParallelCallsAsync(int UserID, string[] Numbers) {
	        return Channel.SetUserParallelCallsAsync(UserID, Numbers);
	    }

	    public TSyncPortsViewEnum GetSyncPortsView() {
	        return Channel.GetSyncPortsView();
	    }

	    public Task<TSyncPortsViewEnum> GetSyncPortsViewAsync() {
	        return Channel.GetSyncPortsViewAsync();
	    }

	    public int GetThisSiteID() {
		    return Channel.GetThisSiteID();
		}

	    public Task<int> GetThisSiteIDAsync() {
		    return Channel.GetThisSiteIDAsync();
		}

	    public TConnectedSiteEnum.TConnectedSiteEntry GetConnectedSiteBySiteGuid(Guid siteGuid) {
		    return Channel.GetConnectedSiteBySiteGuid(siteGuid);
		}

	    public Task<TConnectedSiteEnum.TConnectedSiteEntry> GetConnectedSiteBySiteGuidAsync(Guid siteGuid) {
		    return Channel.GetConnectedSiteBySiteGuidAsync(siteGuid);
		}

	    public TConnectedSiteEnum.TConnectedSiteEntry GetConnectedSiteBySiteId(int siteId) {
		    return Channel.GetConnectedSiteBySiteId(siteId);
		}

	    public Task<TConnectedSiteEnum.TConnectedSiteEntry> GetConnectedSiteBySiteIdAsync(int siteId) {
		    return Channel.GetConnectedSiteBySiteIdAsync(siteId);
		}

		public TConnectedSiteEnum GetConnectedSites() {
	        return Channel.GetConnectedSites();
	    }

		public Task<TConnectedSiteEnum> GetConnectedSitesAsync() {
	        return Channel.GetConnectedSitesAsync();
	    }

		public TNumberPossibleHitsResult GetNumberPossibleHits(string number, bool searchPublicNumbers, bool searchInternalNumbers, bool searchMobileNumbers, bool searchExternalNumbers) {
	        return Channel.GetNumberPossibleHits(number, searchPublicNumbers, searchInternalNumbers, searchMobileNumbers, searchExternalNumbers);
	    }

		public Task<TNumberPossibleHitsResult> GetNumberPossibleHitsAsync(string number, bool searchPublicNumbers, bool searchInternalNumbers, bool searchMobileNumbers, bool searchExternalNumbers) {
	        return Channel.GetNumberPossibleHitsAsync(number, searchPublicNumbers, searchInternalNumbers, searchMobileNumbers, searchExternalNumbers);
	    }

		public int IncreaseVoicemail(int userID) {
			return Channel.IncreaseVoicemail(userID);
		}

		public Task<int> IncreaseVoicemailAsync(int userID) {
			return Channel.IncreaseVoicemailAsync(userID);
		}

		public int SetNewVoicemailNum(int userID, int number) {
			return Channel.SetNewVoicemailNum(userID, number);
		}

		public Task<int> SetNewVoicemailNumAsync(int userID, int number) {
			return Channel.SetNewVoicemailNumAsync(userID, number);
		}

		public void SetDefaultForwardingEnabled(int userID, bool value) {
			Channel.SetDefaultForwardingEnabled(userID, value);
		}

		public Task SetDefaultForwardingEnabledAsync(int userID, bool value) {
			return Channel.SetDefaultForwardingEnabledAsync(userID, value);
		}

		public void SetDefaultForwardingNumber(int userID, string number) {
			Channel.SetDefaultForwardingNumber(userID, number);
		}

		public Task SetDefaultForwardingNumberAsync(int userID, string number) {
			return Channel.SetDefaultForwardingNumberAsync(userID, number);
		}

		public void SetForwardOnBusyEnabled(int userID, bool value) {
			Channel.SetForwardOnBusyEnabled(userID, value);
		}

		public Task SetForwardOnBusyEnabledAsync(int userID, bool value) {
			return Channel.SetForwardOnBusyEnabledAsync(userID, value);
		}

		public void SetForwardOnBusyNumber(int userID, string number) {
			Channel.SetForwardOnBusyNumber(userID, number);
		}

		public Task SetForwardOnBusyNumberAsync(int userID, string number) {
			return Channel.SetForwardOnBusyNumberAsync(userID, number);
		}

		public void SetForwardOnNoAnswerEnabled(int userID, bool value) {
			Channel.SetForwardOnNoAnswerEnabled(userID, value);
		}

		public Task SetForwardOnNoAnswerEnabledAsync(int userID, bool value) {
			return Channel.SetForwardOnNoAnswerEnabledAsync(userID, value);
		}

		public void SetForwardOnNoAnswerNumber(int userID, string number) {
			Channel.SetForwardOnNoAnswerNumber(userID, number);
		}

		public Task SetForwardOnNoAnswerNumberAsync(int userID, string number) {
			return Channel.SetForwardOnNoAnswerNumberAsync(userID, number);
		}

		public void SetForwardOnNoAnswerTimeout(int userID, int timeout) {
			Channel.SetForwardOnNoAnswerTimeout(userID, timeout);
		}

		public Task SetForwardOnNoAnswerTimeoutAsync(int userID, int timeout) {
			return Channel.SetForwardOnNoAnswerTimeoutAsync(userID, timeout);
		}

		public void SetForwardingConfig(int userID, IpPbx.Configuration.Model.Parameter.ForwardingConfigParameters parameters) {
			Channel.SetForwardingConfig(userID, parameters);
		}

		public Task SetForwardingConfigAsync(int userID, IpPbx.Configuration.Model.Parameter.ForwardingConfigParameters parameters) {
			return Channel.SetForwardingConfigAsync(userID, parameters);
		}

		public void SetVoiceMailFile(int userID, string voiceMailFile) {
			Channel.SetVoiceMailFile(userID, voiceMailFile);
		}

		public Task SetVoiceMailFileAsync(int userID, string voiceMailFile) {
			return Channel.SetVoiceMailFileAsync(userID, voiceMailFile);
		}
        #endregion
    }
}
