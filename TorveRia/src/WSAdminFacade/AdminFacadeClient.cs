#pragma warning disable 1591

namespace TorveRia.WSAdminFacade {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdminFacadeClient : System.ServiceModel.ClientBase<TorveRia.WSAdminFacade.IAdminFacade>, TorveRia.WSAdminFacade.IAdminFacade {
        
        public AdminFacadeClient() {
        }
        
        public AdminFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AdminFacadeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdminFacadeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AdminFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool IsMailServerConfigured() {
            return base.Channel.IsMailServerConfigured();
        }
        
        public IpPbx.Configuration.Model.Entities.AdminNote[] GetAdminNotes() {
            return base.Channel.GetAdminNotes();
        }
        
        public IpPbx.Configuration.Model.Entities.AdminNote AddOrUpdateAdminNote(IpPbx.Configuration.Model.Entities.AdminNote adminNote) {
            return base.Channel.AddOrUpdateAdminNote(adminNote);
        }
        
        public IpPbx.Configuration.Model.Entities.AdminNote DeleteAdminNote(int id) {
            return base.Channel.DeleteAdminNote(id);
        }

        public IpPbx.Configuration.Model.Entities.WebExtensionDto[] GetWebExtensions()
        {
            return base.Channel.GetWebExtensions();
        }

        public IpPbx.Configuration.Model.Entities.WebExtensionFullDto GetWebExtension(int webExtensionId)
        {
            return base.Channel.GetWebExtension(webExtensionId);
        }

        public IpPbx.Configuration.Model.Entities.WebExtensionDto AddWebExtension(IpPbx.Configuration.Model.Entities.WebExtensionDto webExtensionDto)
        {
            return base.Channel.AddWebExtension(webExtensionDto);
        }

        public IpPbx.Configuration.Model.Entities.WebExtensionDto DeleteWebExtension(int webExtensionId)
        {
            return base.Channel.DeleteWebExtension(webExtensionId);
        }

        public IpPbx.Configuration.Model.Entities.WebExtensionDto PutWebExtension(IpPbx.Configuration.Model.Entities.WebExtensionDto webExtensionDto)
        {
            return base.Channel.PutWebExtension(webExtensionDto);
        }

        public IpPbx.Configuration.Model.Entities.WebExtensionAssignmentsDto PutWebExtensionAssignments(IpPbx.Configuration.Model.Entities.WebExtensionAssignmentsDto webExtensionDto)
        {
            return base.Channel.PutWebExtensionAssignments(webExtensionDto);
        }

        public IpPbx.Configuration.Model.Info.WebExtensionUserAssignment[] GetWebExtensionUserAssignments()
        {
            return base.Channel.GetWebExtensionUserAssignments();
        }

        public bool PutWebExtensionContent(int webExtensionId, string content)
        {
            return base.Channel.PutWebExtensionContent(webExtensionId, content);
        }

        public string GetWebExtensionContent(int webExtensionId)
        {
            return base.Channel.GetWebExtensionContent(webExtensionId);
        }

        public int GetLocalSiteID() {
            return base.Channel.GetLocalSiteID();
        }
        
        public TConnectedSiteEnum GetConnectedSites() {
            return base.Channel.GetConnectedSites();
        }
        
        public void StartFullSync(bool bRequestReply) {
            base.Channel.StartFullSync(bRequestReply);
        }
        
        public bool DeleteConnectedSite(int iSiteID) {
            return base.Channel.DeleteConnectedSite(iSiteID);
        }
        
        public int[] GetLooseConnectedSiteIDs() {
            return base.Channel.GetLooseConnectedSiteIDs();
        }
        
        public TGatewayBoardConfig GetBoardConfig(out TCardPortID[] aTUsedPorts, string strHostname) {
            return base.Channel.GetBoardConfig(out aTUsedPorts, strHostname);
        }
        
        public void ActivatePortLED(string strHostname, int iCardID, int iCardPortID) {
            base.Channel.ActivatePortLED(strHostname, iCardID, iCardPortID);
        }
        
        public TInternalAndExternalNumbersViewEnum GetInternalAndExternalNumbersView() {
            return base.Channel.GetInternalAndExternalNumbersView();
        }
        
        public IpPbx.Configuration.Model.Entities.UserWebInfo GetUserWebAdminViewEntry(int userId) {
            return base.Channel.GetUserWebAdminViewEntry(userId);
        }
        
        public IpPbx.Configuration.Model.Entities.UserWebInfo GetFirstAdminUserWebViewEntry() {
            return base.Channel.GetFirstAdminUserWebViewEntry();
        }
        
        public IpPbx.Configuration.Model.Entities.UserWebInfo[] GetUserWebAdminView(IpPbx.Configuration.Model.Parameters.UserViewParameters parameters) {
            return base.Channel.GetUserWebAdminView(parameters);
        }
        
        public IpPbx.Configuration.Model.Entities.UserWebInfo[] GetUserWebAdminViewEx(out int totalCount, IpPbx.Configuration.Model.Parameters.UserViewParameters parameters) {
            return base.Channel.GetUserWebAdminViewEx(out totalCount, parameters);
        }
        
        public int GetUserWebAdminViewCount(string name, bool onlyAdmins) {
            return base.Channel.GetUserWebAdminViewCount(name, onlyAdmins);
        }
        
        public IpPbx.Configuration.Model.GroupMemberWebInfo[] GetGroupMemberWebView(out int count, int groupId, System.Nullable<int> page, System.Nullable<int> pageSize) {
            return base.Channel.GetGroupMemberWebView(out count, groupId, page, pageSize);
        }
        
        public IpPbx.Configuration.Model.Entities.SignalRelationWebInfo[] GetSignalRelationsView(out int count, System.Nullable<int> userId, System.Nullable<int> groupId, string filter, System.Nullable<int> page, System.Nullable<int> pageSize) {
            return base.Channel.GetSignalRelationsView(out count, userId, groupId, filter, page, pageSize);
        }
        
        public bool IsUserEmialAddressFree(string userEmailAddress) {
            return base.Channel.IsUserEmialAddressFree(userEmailAddress);
        }
        
        public bool IsSipUserIdFree(string sipUserId) {
            return base.Channel.IsSipUserIdFree(sipUserId);
        }

        public bool GetThumbprint(out string Thumbprint, out bool CertificateAvailable, int UserID)
        {
            return base.Channel.GetThumbprint(out Thumbprint, out CertificateAvailable, UserID);
        }

        public bool CreateClientCertificate(int UserID, string Password)
        {
            return base.Channel.CreateClientCertificate(UserID, Password);
        }

        public bool SetThumbprint(int UserID, string Thumbprint)
        {
            return base.Channel.SetThumbprint(UserID, Thumbprint);
        }

        public bool CreateRootCertificate(out string Thumbprint, string Password)
        {
            return base.Channel.CreateRootCertificate(out Thumbprint, Password);
        }

        public bool CreateServerCertificate(out string Thumbprint, string Password)
        {
            return base.Channel.CreateServerCertificate(out Thumbprint, Password);
        }

        public void CreateRootAndServerCertificateAsync(string password, bool systemManagedCertificateSecuirty)
        {
            base.Channel.CreateRootAndServerCertificateAsync(password, systemManagedCertificateSecuirty);
        }

        public void CreateAllRemoteConnectorCertificates(bool waitForCompletion)
        {
            base.Channel.CreateAllRemoteConnectorCertificates(waitForCompletion);
        }
        
        public void CreateRootAndServerCertificate(string password, bool systemManagedCertificateSecuirty)
        {
            base.Channel.CreateRootAndServerCertificate(password, systemManagedCertificateSecuirty);
        }

        public bool DeleteRootCertificate()
        {
            return base.Channel.DeleteRootCertificate();
        }

        public bool DeleteServerCertificate()
        {
            return base.Channel.DeleteServerCertificate();
        }

        public bool DeleteClientCertificate()
        {
            return base.Channel.DeleteClientCertificate();
        }
        
        public bool GetRootAndServerCertificate(out string certificates)
        {
            return base.Channel.GetRootAndServerCertificate(out certificates);
        }

        public bool IsRootCertificateAvailable()
        {
            return base.Channel.IsRootCertificateAvailable();
        }

        public bool IsServerCertificateAvailable()
        {
            return base.Channel.IsServerCertificateAvailable();
        }

        public bool IsClientCertificateAvailable()
        {
            return base.Channel.IsClientCertificateAvailable();
        }

        public bool GetClientCertificate(out string Certificate, int UserID)
        {
            return base.Channel.GetClientCertificate(out Certificate, UserID);
        }
        
        public TSslCertificateInfo GetSslCertificateInfoForPort9100() {
            return base.Channel.GetSslCertificateInfoForPort9100();
        }
        
        public TSslCertificateInfo GetSslCertificateInfoForPort9101() {
            return base.Channel.GetSslCertificateInfoForPort9101();
        }
        
        public IpPbx.Configuration.Model.Info.RemoteConnectorCertificateInfo GetRemoteConnectorCertificateInfo() {
            return base.Channel.GetRemoteConnectorCertificateInfo();
        }

        public void SendWelcomeMail(int[] userIds)
        {
            base.Channel.SendWelcomeMail(userIds);
        }
        
        public int SendTestEMail(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection, bool bUseSmtpAuthentication, IpPbx.Configuration.Model.Entities.MailMode mailMode) {
            return base.Channel.SendTestEMail(MailServer, TestMailSenderAndRecipient, Username, Password, iServerSmtpPort, bUseSecureConnection, bUseSmtpAuthentication, mailMode);
        }
        
        public void SendIpPbxMail(string recipient, string subject, string body, bool isBodyHtml) {
            base.Channel.SendIpPbxMail(recipient, subject, body, isBodyHtml);
        }
        
        public IpPbx.Configuration.Model.Info.BulkAdminResult ReplaceSpeedDials(int sourceUserId, int[] destinationUserIds, int startNumber, int stopNumber) {
            return base.Channel.ReplaceSpeedDials(sourceUserId, destinationUserIds, startNumber, stopNumber);
        }
        
        public IpPbx.Configuration.Model.Info.BulkAdminResult SetForwardings(IpPbx.Configuration.Model.Parameters.ForwardingParameters[] forwardingParameters, int[] destinationUserIds) {
            return base.Channel.SetForwardings(forwardingParameters, destinationUserIds);
        }
        
        public IpPbx.Configuration.Model.Info.BulkAdminResult SetClientSettings(IpPbx.Configuration.Model.Parameters.ClientSettingParameters parameters, int[] destinationUserIds) {
            return base.Channel.SetClientSettings(parameters, destinationUserIds);
        }
        
        public IpPbx.Configuration.Model.Parameters.ClientSettingParameters GetClientSettings(int userId) {
            return base.Channel.GetClientSettings(userId);
        }
        
        public IpPbx.Configuration.Model.Info.InternalNumberInfo[] GetUserInternalNumbers() {
            return base.Channel.GetUserInternalNumbers();
        }
        
        public IpPbx.Configuration.Model.Info.InternalNumberInfo[] GetInternalNumberInfos() {
            return base.Channel.GetInternalNumberInfos();
        }
        
        public bool GetTwoFactorAuthenticationRequiredForAllAdminProfiles() {
            return base.Channel.GetTwoFactorAuthenticationRequiredForAllAdminProfiles();
        }
        
        public void SetTwoFactorAuthenticationRequiredForAllAdminProfiles(bool value) {
            base.Channel.SetTwoFactorAuthenticationRequiredForAllAdminProfiles(value);
        }
        
        public IpPbx.Configuration.Model.ChangeLogEntry[] GetChangeLogWebView(out int totalCount, System.DateTime start, System.DateTime end, System.Nullable<int> page, System.Nullable<int> pageSize) {
            return base.Channel.GetChangeLogWebView(out totalCount, start, end, page, pageSize);
        }
        
        public IpPbx.Configuration.Model.ChangeLogEntry GetChangeLogWebViewEntry(int changeLogId) {
            return base.Channel.GetChangeLogWebViewEntry(changeLogId);
        }
        
        public IpPbx.Configuration.Model.Info.KindOfChangeInfo[] GetAllKindsOfChangeInfos() {
            return base.Channel.GetAllKindsOfChangeInfos();
        }
        
        public BuildInRoles[] GetCurrentUserRoles(out string administrativeProfile, out bool isServerAdmin, out bool isProviderAdmin, out bool isResellerAdmin, out bool isTenantAdmin) {
            return base.Channel.GetCurrentUserRoles(out administrativeProfile, out isServerAdmin, out isProviderAdmin, out isResellerAdmin, out isTenantAdmin);
        }
        
        public int[] GetCurrentUserRoleValues(out string administrativeProfile, out bool isServerAdmin, out bool isProviderAdmin, out bool isResellerAdmin, out bool isTenantAdmin) {
            return base.Channel.GetCurrentUserRoleValues(out administrativeProfile, out isServerAdmin, out isProviderAdmin, out isResellerAdmin, out isTenantAdmin);
        }
        
        public TenantPbxInstanceResellerInfo GetResellerInfo() {
            return base.Channel.GetResellerInfo();
        }
        
        public bool IsNameUniqueWithinVelvodexWare(string name, EntityIdentifierType entityType, int id) {
            return base.Channel.IsNameUniqueWithinVelvodexWare(name, entityType, id);
        }
        
        public IpPbx.Configuration.Model.Info.EntitiesCountInfo GetEntitiesCountInfo() {
            return base.Channel.GetEntitiesCountInfo();
        }
        
        public string CreateActivationKey() {
            return base.Channel.CreateActivationKey();
        }
        
        public bool ValidateActivationKey(string key) {
            return base.Channel.ValidateActivationKey(key);
        }
        
        public void PutActivationKey(string key) {
            base.Channel.PutActivationKey(key);
        }
        
        public string GetActivationKey() {
            return base.Channel.GetActivationKey();
        }
        
        public string GetLicensingServerBaseAddress() {
            return base.Channel.GetLicensingServerBaseAddress();
        }
        
        public bool TestLicenseServerConnection() {
            return base.Channel.TestLicenseServerConnection();
        }
        
        public void SetOutboundHttpProxyAddress(string uri) {
            base.Channel.SetOutboundHttpProxyAddress(uri);
        }
        
        public string GetOutboundHttpProxyAddress() {
            return base.Channel.GetOutboundHttpProxyAddress();
        }
        
        public void SetOutboundHttpProxyCredentials(string username, string password) {
            base.Channel.SetOutboundHttpProxyCredentials(username, password);
        }

        public void SetOutboundHttpProxyUsername(string username)
        {
            base.Channel.SetOutboundHttpProxyUsername(username);
        }

        public string GetOutboundHttpProxyCredentials() {
            return base.Channel.GetOutboundHttpProxyCredentials();
        }
        
        public void DeleteOutboundHttpProxyCredentials() {
            base.Channel.DeleteOutboundHttpProxyCredentials();
        }
        
        public string GetInstanceId() {
            return base.Channel.GetInstanceId();
        }
        
        public void ClearInstanceId() {
            base.Channel.ClearInstanceId();
        }
        
        public IpPbx.Configuration.Model.Info.LicenseActivationStatus GetActivationStatus() {
            return base.Channel.GetActivationStatus();
        }
        
        public bool SendActivationRequest(ActivationType type) {
            return base.Channel.SendActivationRequest(type);
        }
        
        public bool SendActivationRequestWithDetailedResult(out IpPbx.Configuration.Model.Info.ActivationResultInfo activationResultInfo, ActivationType type) {
            return base.Channel.SendActivationRequestWithDetailedResult(out activationResultInfo, type);
        }
        
        public Usage[] GetLicenseUsageList() {
            return base.Channel.GetLicenseUsageList();
        }
        
        public LicenseInfoCollections GetLicenseInfo() {
            return base.Channel.GetLicenseInfo();
        }
        
        public IpPbx.Configuration.Model.Info.LicenseAlertInfo[] GetLicenseAlerts() {
            return base.Channel.GetLicenseAlerts();
        }
        
        public string ReloadLicenseDocument() {
            return base.Channel.ReloadLicenseDocument();
        }
        
        public TChangeLogEnum GetLicenseSystemChangeLog() {
            return base.Channel.GetLicenseSystemChangeLog();
        }
        
        public IpPbx.Configuration.Model.ChangeLogEntry[] GetLicenseSystemChangeLogWebView(out int totalCount, System.DateTime start, System.DateTime end, System.Nullable<int> page, System.Nullable<int> pageSize) {
            return base.Channel.GetLicenseSystemChangeLogWebView(out totalCount, start, end, page, pageSize);
        }

        public void VerifyCanCreateConferenceRoom(int userId, string internalNumber)
        {
            base.Channel.VerifyCanCreateConferenceRoom(userId, internalNumber);
        }

        public void VerifyCanCreateConferenceRooms(int userId, string[] internalNumbers)
        {
            base.Channel.VerifyCanCreateConferenceRooms(userId, internalNumbers);
        }

        public FederationConfig PutFederationConfig(FederationConfig config)
        {
            return base.Channel.PutFederationConfig(config);
        }

        public FederationConfig GetFederationConfig()
        {
            return base.Channel.GetFederationConfig();
        }

        public bool IsConnectionEstablished()
        {
            return base.Channel.IsConnectionEstablished();
        }

        public IpPbx.Configuration.Model.Info.FisConnectionInfo GetFisConnectionInfo()
        {
            return base.Channel.GetFisConnectionInfo();
        }


        public IpPbx.Configuration.Model.Entities.ServiceSetting[] GetServiceSettings()
        {
            return base.Channel.GetServiceSettings();
        }

        public IpPbx.Configuration.Model.Entities.ServiceSetting PutServiceSetting(IpPbx.Configuration.Model.Entities.ServiceSetting setting, bool resetToDefault)
        {
            return base.Channel.PutServiceSetting(setting, resetToDefault);
        }

        public void PutTechnicalContactConfiguration(
            IpPbx.Configuration.Model.Entities.TechnicalContactConfiguration configuration)
        {
            base.Channel.PutTechnicalContactConfiguration(configuration);
        }

        public IpPbx.Configuration.Model.Entities.TechnicalContactConfiguration GetTechnicalContactConfiguration()
        {
            return base.Channel.GetTechnicalContactConfiguration();
        }

        public IpPbx.Configuration.Model.Entities.TechnicalContact GetTechnicalContact()
        {
            return base.Channel.GetTechnicalContact();
        }

        public void PutIdentityFederationEndpointConfiguration(
            IpPbx.Configuration.Model.Entities.FederationEndpointConfiguration config)
        {
            base.Channel.PutIdentityFederationEndpointConfiguration(config);
        }

        public void ValidateIdentityFederationEndpointConfiguration(
            IpPbx.Configuration.Model.Entities.FederationEndpointConfiguration config)
        {
            base.Channel.ValidateIdentityFederationEndpointConfiguration(config);
        }

        public IpPbx.Configuration.Model.Entities.FederationEndpointConfiguration GetIdentityFederationEndpointConfiguration(
            IpPbx.Configuration.Model.Entities.FederationEndpointType type)
        {
            return base.Channel.GetIdentityFederationEndpointConfiguration(type);
        }

        public bool GetIdentityFederationEndpointAuthenticationCertificate(out byte[] certData, 
            IpPbx.Configuration.Model.Entities.FederationEndpointType type)
        {
            return base.Channel.GetIdentityFederationEndpointAuthenticationCertificate(out certData, type);
        }

        public bool DeleteIdentityFederationEndpointConfiguration(
            IpPbx.Configuration.Model.Entities.FederationEndpointType type)
        {
            return base.Channel.DeleteIdentityFederationEndpointConfiguration(type);
        }

        public IpPbx.Configuration.Model.Entities.FederationLogEntry[] GetFederationLog(out int totalCount, IpPbx.Configuration.Model.Parameters.FederationLogQuery queryParameter)
        {
            return base.Channel.GetFederationLog(out totalCount, queryParameter);
        }

        public IpPbx.Configuration.Model.Info.UserListFromFederationIdProvider GetFederationIdentities()
        {
            return base.Channel.GetFederationIdentities();
        }

        public bool DeleteFederatedIdentity(int userId)
        {
            return base.Channel.DeleteFederatedIdentity(userId);
        }

        public bool StartLookUpUserForMatchingIdentity(int userId) {
            return base.Channel.StartLookUpUserForMatchingIdentity(userId);
        }

        public IpPbx.Configuration.Model.Entities.ScstConfiguration GetScstConfiguration(string name)
        {
            return base.Channel.GetScstConfiguration(name);
        }

        public void PutScstConfiguration(IpPbx.Configuration.Model.Entities.ScstConfiguration configuration)
        {
            base.Channel.PutScstConfiguration(configuration);
        }

        public void RemoveScstConfiguration(string name)
        {
            base.Channel.RemoveScstConfiguration(name);
        }

        public IpPbx.Configuration.Model.Entities.ScstCertificateInfo GetScstCertificateInfo(string name)
        {
            return base.Channel.GetScstCertificateInfo(name);
        }

        public void PutScstCertificateInfo(IpPbx.Configuration.Model.Entities.ScstCertificateInfo configuration)
        {
            base.Channel.PutScstCertificateInfo(configuration);
        }

        public void RemoveScstCertificateInfo(string name)
        {
            base.Channel.RemoveScstCertificateInfo(name);
        }

        public IpPbx.Configuration.Model.Info.DnsRegistration PushDnsRegistration(string configName, 
            string ipAddress)
        {
            return base.Channel.PushDnsRegistration(configName, ipAddress);
        }
        
        public IpPbx.Configuration.Model.Info.DnsRegistration GetDnsRegistration(string configName)
        {
            return base.Channel.GetDnsRegistration(configName);
        }
        
        public void RemoveDnsRegistration(string configName)
        {
            base.Channel.RemoveDnsRegistration(configName);
        }


        public IpPbx.Configuration.Model.Info.DnsRegistration PushDnsChallenge(string configName, string token)
        {
            return base.Channel.PushDnsChallenge(configName, token);
        }


        public void RemoveDnsChallenge(string configName)
        {
            base.Channel.RemoveDnsChallenge(configName);
        }


        public IpPbx.Configuration.Model.Info.LdapConfigurationInfo GetLdapConfigurationInfo()
        {
            return base.Channel.GetLdapConfigurationInfo();
        }

        public IpPbx.Configuration.Model.Info.S3ConfigurationInfo GetS3Configuration()
        {
            return base.Channel.GetS3Configuration();
        }

        public IpPbx.Configuration.Model.Info.S3ConfigurationInfo PutS3Configuration(IpPbx.Configuration.Model.Parameters.S3Configuration configuration)
        {
            return base.Channel.PutS3Configuration(configuration);
        }

        public void DeleteS3Configuration()
        {
            base.Channel.DeleteS3Configuration();
        }

        public IpPbx.Configuration.Model.Info.FileSystemConfigurationInfo GetFileSystemConfiguration()
        {
            return base.Channel.GetFileSystemConfiguration();
        }

        public IpPbx.Configuration.Model.Info.FileSystemConfigurationInfo PutFileSystemConfiguration(
            IpPbx.Configuration.Model.Parameters.FileSystemConfiguration configuration)
        {
            return base.Channel.PutFileSystemConfiguration(configuration);
        }

        public bool DeleteTrunkRecording(int trunkRecordingId)
        {
            return base.Channel.DeleteTrunkRecording(trunkRecordingId);
        }

        public bool DeleteTrunkRecordings(int[] trunkRecordingIds)
        {
            return base.Channel.DeleteTrunkRecordings(trunkRecordingIds);
        }

        public IpPbx.Configuration.Model.Info.TrunkRecordingViewEntry GetTrunkRecording(int trunkRecordingId)
        {
            return base.Channel.GetTrunkRecording(trunkRecordingId);
        }

        public IpPbx.Configuration.Model.Entities.TrunkRecordingLogEntry[] GetTrunkRecordingLog(out int totalCount, 
            IpPbx.Configuration.Model.Parameters.TrunkRecordingLogQueryParameters parameters)
        {
            return base.Channel.GetTrunkRecordingLog(out totalCount, parameters);
        }

        public IpPbx.Configuration.Model.Info.TrunkRecordingViewEntry[] GetTrunkRecordingView(out int totalCount, 
            IpPbx.Configuration.Model.Parameters.TrunkRecordingQueryParameters parameters)
        {
            return base.Channel.GetTrunkRecordingView(out totalCount, parameters);
        }

        public IpPbx.Configuration.Model.Info.TenantFileQuotaInfo GetTenantFileQuotaInfo()
        {
            return base.Channel.GetTenantFileQuotaInfo();
        }

        public IpPbx.Configuration.Model.Info.ControlCenterConfigurationInfo GetControlCenterConfiguration()
        {
            return base.Channel.GetControlCenterConfiguration();
        }

        public void PutControlCenterConfiguration(IpPbx.Configuration.Model.Parameters.ControlCenterConfiguration configuration)
        {
            base.Channel.PutControlCenterConfiguration(configuration);
        }

        public IpPbx.Configuration.Model.Entities.ProductNetPromoterScoreConfiguration GetNetPromoterScoreConfiguration()
        {
            return base.Channel.GetNetPromoterScoreConfiguration();
        }

        public void PutNetPromoterScoreConfiguration(IpPbx.Configuration.Model.Entities.ProductNetPromoterScoreConfiguration config)
        {
            base.Channel.PutNetPromoterScoreConfiguration(config);
        }

        public IpPbx.Configuration.Model.Info.TranscriptionServiceInfo GetTranscriptionServiceInfo()
        {
            return base.Channel.GetTranscriptionServiceInfo();
        }

        public IpPbx.Configuration.Model.Entities.MailServerConfiguration GetMailServerConfiguration()
        {
            return base.Channel.GetMailServerConfiguration();
        }

        public IpPbx.Configuration.Model.Entities.MailServerConfiguration PutMailServerConfiguration(IpPbx.Configuration.Model.Entities.MailServerConfiguration config)
        {
            return base.Channel.PutMailServerConfiguration(config);
        }

        public void Ping() {
            base.Channel.Ping();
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
        
        public void CheckVersion() {
            base.Channel.CheckVersion();
        }
        
        public bool HasRole(BuildInRoles role) {
            return base.Channel.HasRole(role);
        }
        
        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }
        
        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }
        
        public System.DateTime GetServerDateTimeNow() {
            return base.Channel.GetServerDateTimeNow();
        }
        
        public System.Guid GetUniqueServerID() {
            return base.Channel.GetUniqueServerID();
        }
        
        public UserApiRoles GetRoles(int userId) {
            return base.Channel.GetRoles(userId);
        }
        
        public TUserAdminView1Enum GetUserAdminView1(out TUserDeviceSmall[] aSmallUserDevices, int UserID, int GroupID, bool ShowUserFileSize) {
            return base.Channel.GetUserAdminView1(out aSmallUserDevices, UserID, GroupID, ShowUserFileSize);
        }
        
        public TUserAdminView1Enum GetUserAdminView2(out TUserDeviceSmall[] aSmallUserDevices, int UserID, int GroupID, int LocationID, bool ShowUserFileSize) {
            return base.Channel.GetUserAdminView2(out aSmallUserDevices, UserID, GroupID, LocationID, ShowUserFileSize);
        }
        
        public TUserDevice[] GetCurrentUserDevices(int iUserID) {
            return base.Channel.GetCurrentUserDevices(iUserID);
        }
        
        public int GetUserIdByLogin(string login) {
            return base.Channel.GetUserIdByLogin(login);
        }
        
        public TGroupAdminView1Enum GetGroupAdminView1(int GroupID) {
            return base.Channel.GetGroupAdminView1(GroupID);
        }
        
        public int[] GetGroupMembers(int groupId) {
            return base.Channel.GetGroupMembers(groupId);
        }
        
        public TTrunkGroupAdminView1Enum GetTrunkGroupAdminView1(int PortBundleID) {
            return base.Channel.GetTrunkGroupAdminView1(PortBundleID);
        }
        
        public TTrunkAdminView1Enum GetTrunkAdminView1(int PortID) {
            return base.Channel.GetTrunkAdminView1(PortID);
        }
        
        public TTrunkAdminView1Enum GetTrunkAdminView1ByMatchingPublicNumber(string PublicNumber) {
            return base.Channel.GetTrunkAdminView1ByMatchingPublicNumber(PublicNumber);
        }
        
        public TSignalRelationViewEnum GetSignalRelationView(int UserID, int GroupID) {
            return base.Channel.GetSignalRelationView(UserID, GroupID);
        }
        
        public TNumberRangeAdminViewEnum GetPortNumberRangesAdminView1(int PortID) {
            return base.Channel.GetPortNumberRangesAdminView1(PortID);
        }
        
        public TNumberMappingAdminViewEnum GetNumberMappingsAdminView1() {
            return base.Channel.GetNumberMappingsAdminView1();
        }
        
        public string[] GetDependantPublicNumbersByPort(int PortID) {
            return base.Channel.GetDependantPublicNumbersByPort(PortID);
        }
        
        public string[] GetDirectlyDependantPublicNumbersByPortRange(int PortNumberRangeID) {
            return base.Channel.GetDirectlyDependantPublicNumbersByPortRange(PortNumberRangeID);
        }
        
        public string[] GetDependantPublicNumbersByPortRange(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm) {
            return base.Channel.GetDependantPublicNumbersByPortRange(PortNumberRangeType, CountryCode, AreaCode, HeadNumber, TailNumberStart, TailNumberEnd, Realm);
        }
        
        public int[] GetAbandonedPublicNumbersByNumberRangeList(TNumberRangeAdminViewEnum NumberRanges) {
            return base.Channel.GetAbandonedPublicNumbersByNumberRangeList(NumberRanges);
        }
        
        public TRoutingTableAdminView1Enum GetRoutingTableAdminView1() {
            return base.Channel.GetRoutingTableAdminView1();
        }
        
        public TRoutingTableAdminView1Enum GetRoutingTableAdminView2(out TAutomaticRoutingTableAdminViewEnum tAutomaticRoutingTableEnum) {
            return base.Channel.GetRoutingTableAdminView2(out tAutomaticRoutingTableEnum);
        }
        
        public IpPbx.Configuration.Model.Info.PublicNumberProvisioningViewEntry[] GetPublicNumberProvisioningList() {
            return base.Channel.GetPublicNumberProvisioningList();
        }
        
        public IpPbx.Configuration.Model.Info.PublicNumberProvisioningViewEntry PutPublicNumberProvisioningStatus(IpPbx.Configuration.Model.Info.PublicNumberProvisioningStatus status) {
            return base.Channel.PutPublicNumberProvisioningStatus(status);
        }
        
        public IpPbx.Configuration.Model.Info.ProvisioningTaskDto GetProvisioningTask(int id) {
            return base.Channel.GetProvisioningTask(id);
        }
        
        public void RemoveProvisioningTask(int id) {
            base.Channel.RemoveProvisioningTask(id);
        }
        
        public int GetHoldMusicVolume(out int iVolume) {
            return base.Channel.GetHoldMusicVolume(out iVolume);
        }
        
        public int CheckCDRFilePath(string sPath) {
            return base.Channel.CheckCDRFilePath(sPath);
        }
        
        public int AdjustHoldMusicVolume(int iVolume, bool bCommit) {
            return base.Channel.AdjustHoldMusicVolume(iVolume, bCommit);
        }
        
        public int ForceLogoffUser(int UserID) {
            return base.Channel.ForceLogoffUser(UserID);
        }
        
        public int ForceLogoffTrunk(int TrunkID) {
            return base.Channel.ForceLogoffTrunk(TrunkID);
        }
        
        public int CheckLinkAddress(string LinkRemoteAddress, ref int iResult) {
            return base.Channel.CheckLinkAddress(LinkRemoteAddress, ref iResult);
        }
        
        public int HasMailbox(string Name, ref string DisplayName, ref string MailBoxID) {
            return base.Channel.HasMailbox(Name, ref DisplayName, ref MailBoxID);
        }
        
        public TActiveCallEnum GetAllActiveCalls() {
            return base.Channel.GetAllActiveCalls();
        }
        
        public int CancelCall(uint CallID) {
            return base.Channel.CancelCall(CallID);
        }
        
        public int CallsLoginsEnabled(out bool bCallsEnabled, out bool bLoginsAllowed) {
            return base.Channel.CallsLoginsEnabled(out bCallsEnabled, out bLoginsAllowed);
        }
        
        public int EnableCallsLogins(bool bEnableCalls, bool bEnableLogins) {
            return base.Channel.EnableCallsLogins(bEnableCalls, bEnableLogins);
        }
        
        public void SendReloadNotifyToServices() {
            base.Channel.SendReloadNotifyToServices();
        }
        
        public int GetProductInfo(out TIpPbxProductInformation3 ProductInformation) {
            return base.Channel.GetProductInfo(out ProductInformation);
        }
        
        public int GetPhoneControllerState() {
            return base.Channel.GetPhoneControllerState();
        }
        
        public void SetPhoneControllerState(int State) {
            base.Channel.SetPhoneControllerState(State);
        }
        
        public int FirmwareUpdateAvaiable(ref bool avaiable) {
            return base.Channel.FirmwareUpdateAvaiable(ref avaiable);
        }
        
        public int TestCDRDBConnection(out string ErrorMessage, string ConnectionString) {
            return base.Channel.TestCDRDBConnection(out ErrorMessage, ConnectionString);
        }
        
        public IpPbx.Configuration.Model.Info.UserDeviceInfo[] GetActiveUserDevices(System.Nullable<int> userId) {
            return base.Channel.GetActiveUserDevices(userId);
        }
        
        public IpPbx.Configuration.Model.Info.TrunkDeviceInfo[] GetActiveTrunkDevices() {
            return base.Channel.GetActiveTrunkDevices();
        }
        
        public int GetStandByStates(out TSClKeepAliveStates states) {
            return base.Channel.GetStandByStates(out states);
        }
        
        public int GetServerStateAndType(out bool bIsActive, out ushort eType, out bool bConnected) {
            return base.Channel.GetServerStateAndType(out bIsActive, out eType, out bConnected);
        }
        
        public int SetServerState(bool bActive) {
            return base.Channel.SetServerState(bActive);
        }
        
        public string GetPbxServiceIpAddress() {
            return base.Channel.GetPbxServiceIpAddress();
        }
        
        public void SID2AccountName(ref string[] names) {
            base.Channel.SID2AccountName(ref names);
        }
        
        public void AccountName2SID(ref string[] names) {
            base.Channel.AccountName2SID(ref names);
        }
        
        public RecordingCodecType[] GetRecordingCodecs() {
            return base.Channel.GetRecordingCodecs();
        }
        
        public TOperatingSystem GetOperatingSystem() {
            return base.Channel.GetOperatingSystem();
        }
        
        public long GetDatabaseUsageInformations(out long MaxSizeKB, out long TotalUserFileSizeKB, out long TotalSystemFileSizeKB, out long TotalUserFileUncompressedSizeKB, out long TotalSystemUncompressedFileSizeKB, out string Product) {
            return base.Channel.GetDatabaseUsageInformations(out MaxSizeKB, out TotalUserFileSizeKB, out TotalSystemFileSizeKB, out TotalUserFileUncompressedSizeKB, out TotalSystemUncompressedFileSizeKB, out Product);
        }
        
        public int GetNumberOfConferenceRooms() {
            return base.Channel.GetNumberOfConferenceRooms();
        }
        
        public string MakeNumberCanonical(string Number, int LocationID) {
            return base.Channel.MakeNumberCanonical(Number, LocationID);
        }
        
        public int GetAllLicenseInfos(out TSCl4LicenseInfo[] LicenseInfos) {
            return base.Channel.GetAllLicenseInfos(out LicenseInfos);
        }
        
        public int GetLicenseParameter(out TSCl4LicenseInfo LicenseInfo, uint LicenseId) {
            return base.Channel.GetLicenseParameter(out LicenseInfo, LicenseId);
        }
        
        public int SCL4License_GetCustomerInformation(out TSCl4LicenseCustomer Customer) {
            return base.Channel.SCL4License_GetCustomerInformation(out Customer);
        }
        
        public int ISCL4License_GenerateLicenseRequest(out string szPKRBuffer, out uint[] Results, uint[] LicenseIds, TSCl4LicenseCustomer Customer, bool bSentViaMail, bool bCopyToSender) {
            return base.Channel.ISCL4License_GenerateLicenseRequest(out szPKRBuffer, out Results, LicenseIds, Customer, bSentViaMail, bCopyToSender);
        }
        
        public int DecodeLicenses(out TSCl4LicenseInfo[] Licenses, byte[] KeyBuffer) {
            return base.Channel.DecodeLicenses(out Licenses, KeyBuffer);
        }
        
        public int AddLicenses(out TSCl4LicenseInfo[] Licenses, out uint[] Results, byte[] KeyBuffer) {
            return base.Channel.AddLicenses(out Licenses, out Results, KeyBuffer);
        }
        
        public int RemoveLicense(uint LicenseId) {
            return base.Channel.RemoveLicense(LicenseId);
        }
        
        public int GetTotalLicenses(out uint EffectiveTotalUsers, out uint EffectiveTotalChannels, out uint UserResult, out uint ChannelResult) {
            return base.Channel.GetTotalLicenses(out EffectiveTotalUsers, out EffectiveTotalChannels, out UserResult, out ChannelResult);
        }
        
        public int GetTotalLicenseSummary(out TSCl9TotalLicenseSummary TotalLicenseSummary) {
            return base.Channel.GetTotalLicenseSummary(out TotalLicenseSummary);
        }
        
        public int GetTotalLicenseSummary14(out TSCl14TotalLicenseSummary TotalLicenseSummary) {
            return base.Channel.GetTotalLicenseSummary14(out TotalLicenseSummary);
        }
        
        public int GetTotalLicenseSummary15(out TSCl15TotalLicenseSummary TotalLicenseSummary) {
            return base.Channel.GetTotalLicenseSummary15(out TotalLicenseSummary);
        }
        
        public int GetTotalLicenseSummary16(out TSCl16TotalLicenseSummary TotalLicenseSummary) {
            return base.Channel.GetTotalLicenseSummary16(out TotalLicenseSummary);
        }
        
        public int GetRequiredUpdateLicenses(out TSCl4LicenseInfo[] ReqLicenses) {
            return base.Channel.GetRequiredUpdateLicenses(out ReqLicenses);
        }
        
        public int GetEnabledFeaturesList(out TSClEnabledFeature[] EnabledFeatures) {
            return base.Channel.GetEnabledFeaturesList(out EnabledFeatures);
        }
        
        public int IsFeatureInstalled(out bool bResult, System.Guid FeatureGUID) {
            return base.Channel.IsFeatureInstalled(out bResult, FeatureGUID);
        }
        
        public int ISCl10License_GetCustomerInformation(out TSCl6LicenseCustomer Customer) {
            return base.Channel.ISCl10License_GetCustomerInformation(out Customer);
        }
        
        public int ISCL10License_GenerateLicenseRequest(out string szPKRBuffer, out uint[] Results, uint[] LicenseIds, TSCl6LicenseCustomer Customer, bool bSentViaMail, bool bCopyToSender) {
            return base.Channel.ISCL10License_GenerateLicenseRequest(out szPKRBuffer, out Results, LicenseIds, Customer, bSentViaMail, bCopyToSender);
        }
        
        public int GetNextExpirationDate(out System.DateTime ExpirationDate) {
            return base.Channel.GetNextExpirationDate(out ExpirationDate);
        }
        
        public int GetServerSerialNumber(out string SerialNumber, out uint LicenseResult) {
            return base.Channel.GetServerSerialNumber(out SerialNumber, out LicenseResult);
        }
        
        public string GetServerSerialNumberFromLicenseManager() {
            return base.Channel.GetServerSerialNumberFromLicenseManager();
        }
        
        public void InitLicensing() {
            base.Channel.InitLicensing();
        }
        
        public void ResetLicensing() {
            base.Channel.ResetLicensing();
        }
        
        public TorroTia.Config.TUserID[] GetSignalDestinations(int UserID, int signalType) {
            return base.Channel.GetSignalDestinations(UserID, signalType);
        }
        
        public TorroTia.Config.TUserID[] GetSignalSenders(int UserID, int signalType) {
            return base.Channel.GetSignalSenders(UserID, signalType);
        }
        
        public TSignalRelationEnum GetAllSignalRelations() {
            return base.Channel.GetAllSignalRelations();
        }
        
        public TSignalRelationsAggregatedTypeEnum GetAllSignalRelationsWitAggregatedType() {
            return base.Channel.GetAllSignalRelationsWitAggregatedType();
        }
        
        public TSignalRelationEnum GetUsersSignalRelations(int UserID, bool bBothDirections) {
            return base.Channel.GetUsersSignalRelations(UserID, bBothDirections);
        }
        
        public TSignalRelationEnum GetGroupSignalRelations(int GroupID, bool bBothDirections) {
            return base.Channel.GetGroupSignalRelations(GroupID, bBothDirections);
        }
        
        public TSignalRelationEnum.TSignalRelationEntry AddSignalRelation(TSignalRelationEnum.TSignalRelationEntry newEntry) {
            return base.Channel.AddSignalRelation(newEntry);
        }
        
        public bool DeleteSignalRelation(int SignalRelationID) {
            return base.Channel.DeleteSignalRelation(SignalRelationID);
        }
        
        public TSIDNTAccountEnum getNTAllAccountNames() {
            return base.Channel.getNTAllAccountNames();
        }
        
        public bool IsPublicNumberConfiguredOnTrunk(string PublicNumber) {
            return base.Channel.IsPublicNumberConfiguredOnTrunk(PublicNumber);
        }
        
        public bool CheckPublicNumberForOverlappedDialingIntegrity(string PublicNumber) {
            return base.Channel.CheckPublicNumberForOverlappedDialingIntegrity(PublicNumber);
        }
        
        public bool GetPublicNumberOwner(out bool groupFound, out int FoundEntryID, out string FoundName, string PublicNumber) {
            return base.Channel.GetPublicNumberOwner(out groupFound, out FoundEntryID, out FoundName, PublicNumber);
        }
        
        public int DeleteFromFreeNumbersList(string publicNumber) {
            return base.Channel.DeleteFromFreeNumbersList(publicNumber);
        }

        public string GetFreePublicNumberFromRange(int rangeId)
        {
            return base.Channel.GetFreePublicNumberFromRange(rangeId);
        }

        public string[] GetAbandonedPublicNumbers(int[] excludeRanges)
        {
            return base.Channel.GetAbandonedPublicNumbers(excludeRanges);
        }

        public void FindAndPersistFreeNumbers(int portNumberRangeId, bool reset)
        {
            base.Channel.FindAndPersistFreeNumbers(portNumberRangeId, reset);
        }

        public bool IsPinUnused(string obleRoPin)
        {
            return base.Channel.IsPinUnused(obleRoPin);
        }
        
        public bool IsUserPinUnused(int userId, string obleRoPin) {
            return base.Channel.IsUserPinUnused(userId, obleRoPin);
        }
        
        public string GetUnusedPin(byte PinLength) {
            return base.Channel.GetUnusedPin(PinLength);
        }
        
        public int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide) {
            return base.Channel.addEditablePhoneBookEntry(Name, Number, SearchNumber, Description, Hide);
        }
        
        public void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide) {
            base.Channel.modifyEditablePhoneBookEntry(EntryID, Name, Number, SearchNumber, Description, Hide);
        }
        
        public void deleteEditablePhoneBookEntry(int EntryID) {
            base.Channel.deleteEditablePhoneBookEntry(EntryID);
        }
        
        public TPhoneControllerEnum GetPhoneControllerConfiguration(int PhoneControllerID) {
            return base.Channel.GetPhoneControllerConfiguration(PhoneControllerID);
        }
        
        public int AddPhoneControllerConfiguration(int Period, int RescanInterval, System.DateTime StartTime) {
            return base.Channel.AddPhoneControllerConfiguration(Period, RescanInterval, StartTime);
        }
        
        public void ModifyPhoneControllerConfiguration(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime) {
            base.Channel.ModifyPhoneControllerConfiguration(PhoneControllerID, Period, RescanInterval, StartTime);
        }
        
        public void DeletePhoneControllerConfiguration(int PhoneControllerID) {
            base.Channel.DeletePhoneControllerConfiguration(PhoneControllerID);
        }
        
        public void DeletePhoneControllerAddressRange(int PhoneControllerID, int AddressRangeId) {
            base.Channel.DeletePhoneControllerAddressRange(PhoneControllerID, AddressRangeId);
        }
        
        public void AddPhoneControllerAddressRange(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr) {
            base.Channel.AddPhoneControllerAddressRange(PhoneControllerID, BeginAddress, EndAddress, FallBackPhoneMgr, Id, PhoneMgr);
        }
        
        public void DeletePhoneControllerAddressRanges(int PhoneControllerID) {
            base.Channel.DeletePhoneControllerAddressRanges(PhoneControllerID);
        }
        
        public void ModifyPhoneControllerAddressRange(int phoneControllerAddressRangeID, int phoneControllerID, string beginAddress, string endAddress, string fallBackPhoneMgr, int id, string phoneMgr) {
            base.Channel.ModifyPhoneControllerAddressRange(phoneControllerAddressRangeID, phoneControllerID, beginAddress, endAddress, fallBackPhoneMgr, id, phoneMgr);
        }
        
        public TAdminProfileEnum GetAdminProfilesView() {
            return base.Channel.GetAdminProfilesView();
        }
        
        public TAdminUserEnum GetAdminUsersView() {
            return base.Channel.GetAdminUsersView();
        }
        
        public int AddAdminUser(string WindowsIdentitiy, int ProfileID) {
            return base.Channel.AddAdminUser(WindowsIdentitiy, ProfileID);
        }
        
        public int AddAdminUserWitProfileName(string WindowsIdentitiy, string adminProfileName) {
            return base.Channel.AddAdminUserWitProfileName(WindowsIdentitiy, adminProfileName);
        }
        
        public bool DeleteAdminUser(int AdminUserID) {
            return base.Channel.DeleteAdminUser(AdminUserID);
        }

        public bool SetAdminUserProfile(int AdminUserID, int ProfileID) {
            return base.Channel.SetAdminUserProfile(AdminUserID, ProfileID);
        }
        
        public string FillFeatureList(int UserID, ref TFeature[] Features) {
            return base.Channel.FillFeatureList(UserID, ref Features);
        }
        
        public TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByGroup(int GroupID) {
            return base.Channel.GetUsedSubstitutedNumbersByGroup(GroupID);
        }
        
        public TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByUser(int UserID) {
            return base.Channel.GetUsedSubstitutedNumbersByUser(UserID);
        }
        
        public TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByInternalNumber(int InternalNumberID) {
            return base.Channel.GetUsedSubstitutedNumbersByInternalNumber(InternalNumberID);
        }
        
        public TReportingPeriod[] GetChangeLogPeriods() {
            return base.Channel.GetChangeLogPeriods();
        }
        
        public TChangeLogEnum GetChangeLog(System.DateTime start, System.DateTime end) {
            return base.Channel.GetChangeLog(start, end);
        }
        
        public TChangeLogEnum GetAndDeleteChangeLog(System.DateTime start, System.DateTime end) {
            return base.Channel.GetAndDeleteChangeLog(start, end);
        }
    }
}

#pragma warning restore 1591
