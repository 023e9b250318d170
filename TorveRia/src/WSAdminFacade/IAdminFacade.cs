#pragma warning disable 1591

namespace TorveRia.WSAdminFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSAdminFacade.IAdminFacade")]
    public interface IAdminFacade {
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsMailServerConfigured", ReplyAction="http://tempuri.org/IAdminFacade/IsMailServerConfiguredResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsMailServerConfiguredTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsMailServerConfigured();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAdminNotes", ReplyAction="http://tempuri.org/IAdminFacade/GetAdminNotesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAdminNotesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.AdminNote[] GetAdminNotes();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AddOrUpdateAdminNote", ReplyAction="http://tempuri.org/IAdminFacade/AddOrUpdateAdminNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AddOrUpdateAdminNoteTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.AdminNote AddOrUpdateAdminNote(IpPbx.Configuration.Model.Entities.AdminNote adminNote);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteAdminNote", ReplyAction="http://tempuri.org/IAdminFacade/DeleteAdminNoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteAdminNoteTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.AdminNote DeleteAdminNote(int id);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetWebExtensions", ReplyAction="http://tempuri.org/IAdminFacade/GetWebExtensionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetWebExtensionsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.WebExtensionDto[] GetWebExtensions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetWebExtension", ReplyAction="http://tempuri.org/IAdminFacade/GetWebExtensionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetWebExtensionTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.WebExtensionFullDto GetWebExtension(int webExtensionId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AddWebExtension", ReplyAction="http://tempuri.org/IAdminFacade/AddWebExtensionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AddWebExtensionTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.WebExtensionDto AddWebExtension(IpPbx.Configuration.Model.Entities.WebExtensionDto webExtensionDto);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteWebExtension", ReplyAction="http://tempuri.org/IAdminFacade/DeleteWebExtensionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteWebExtensionTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.WebExtensionDto DeleteWebExtension(int webExtensionId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutWebExtension", ReplyAction="http://tempuri.org/IAdminFacade/PutWebExtensionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutWebExtensionTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.WebExtensionDto PutWebExtension(IpPbx.Configuration.Model.Entities.WebExtensionDto webExtensionDto);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutWebExtensionAssignments", ReplyAction="http://tempuri.org/IAdminFacade/PutWebExtensionAssignmentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutWebExtensionAssignmentsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.WebExtensionAssignmentsDto PutWebExtensionAssignments(IpPbx.Configuration.Model.Entities.WebExtensionAssignmentsDto webExtensionDto);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetWebExtensionUserAssignments", ReplyAction="http://tempuri.org/IAdminFacade/GetWebExtensionUserAssignmentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetWebExtensionUserAssignmentsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.WebExtensionUserAssignment[] GetWebExtensionUserAssignments();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutWebExtensionContent", ReplyAction="http://tempuri.org/IAdminFacade/PutWebExtensionContentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutWebExtensionContentTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool PutWebExtensionContent(int webExtensionId, string content);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetWebExtensionContent", ReplyAction="http://tempuri.org/IAdminFacade/GetWebExtensionContentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetWebExtensionContentTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetWebExtensionContent(int webExtensionId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetLocalSiteID", ReplyAction="http://tempuri.org/IAdminFacade/GetLocalSiteIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLocalSiteIDTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetLocalSiteID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetConnectedSites", ReplyAction="http://tempuri.org/IAdminFacade/GetConnectedSitesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetConnectedSitesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TConnectedSiteEnum GetConnectedSites();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/StartFullSync", ReplyAction="http://tempuri.org/IAdminFacade/StartFullSyncResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/StartFullSyncTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void StartFullSync(bool bRequestReply);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteConnectedSite", ReplyAction="http://tempuri.org/IAdminFacade/DeleteConnectedSiteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteConnectedSiteTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteConnectedSite(int iSiteID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetLooseConnectedSiteIDs", ReplyAction="http://tempuri.org/IAdminFacade/GetLooseConnectedSiteIDsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLooseConnectedSiteIDsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int[] GetLooseConnectedSiteIDs();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetBoardConfig", ReplyAction="http://tempuri.org/IAdminFacade/GetBoardConfigResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetBoardConfigTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="tBoardConfig")]
        TGatewayBoardConfig GetBoardConfig(out TCardPortID[] aTUsedPorts, string strHostname);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ActivatePortLED", ReplyAction="http://tempuri.org/IAdminFacade/ActivatePortLEDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ActivatePortLEDTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ActivatePortLED(string strHostname, int iCardID, int iCardPortID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetInternalAndExternalNumbersView", ReplyAction="http://tempuri.org/IAdminFacade/GetInternalAndExternalNumbersViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetInternalAndExternalNumbersViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TInternalAndExternalNumbersViewEnum GetInternalAndExternalNumbersView();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUserWebAdminViewEntry", ReplyAction="http://tempuri.org/IAdminFacade/GetUserWebAdminViewEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUserWebAdminViewEntryTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.UserWebInfo GetUserWebAdminViewEntry(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetFirstAdminUserWebViewEntry", ReplyAction="http://tempuri.org/IAdminFacade/GetFirstAdminUserWebViewEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetFirstAdminUserWebViewEntryTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.UserWebInfo GetFirstAdminUserWebViewEntry();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUserWebAdminView", ReplyAction="http://tempuri.org/IAdminFacade/GetUserWebAdminViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUserWebAdminViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.UserWebInfo[] GetUserWebAdminView(IpPbx.Configuration.Model.Parameters.UserViewParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUserWebAdminViewEx", ReplyAction="http://tempuri.org/IAdminFacade/GetUserWebAdminViewExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUserWebAdminViewExTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.UserWebInfo[] GetUserWebAdminViewEx(out int totalCount, IpPbx.Configuration.Model.Parameters.UserViewParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUserWebAdminViewCount", ReplyAction="http://tempuri.org/IAdminFacade/GetUserWebAdminViewCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUserWebAdminViewCountTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetUserWebAdminViewCount(string name, bool onlyAdmins);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetGroupMemberWebView", ReplyAction="http://tempuri.org/IAdminFacade/GetGroupMemberWebViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetGroupMemberWebViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.GroupMemberWebInfo[] GetGroupMemberWebView(out int count, int groupId, int? page, int? pageSize);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetSignalRelationsView", ReplyAction="http://tempuri.org/IAdminFacade/GetSignalRelationsViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetSignalRelationsViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.SignalRelationWebInfo[] GetSignalRelationsView(out int count, int? userId, int? groupId, string filter, int? page, int? pageSize);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsUserEmialAddressFree", ReplyAction="http://tempuri.org/IAdminFacade/IsUserEmialAddressFreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsUserEmialAddressFreeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsUserEmialAddressFree(string userEmailAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsSipUserIdFree", ReplyAction="http://tempuri.org/IAdminFacade/IsSipUserIdFreeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsSipUserIdFreeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsSipUserIdFree(string sipUserId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetThumbprint", ReplyAction="http://tempuri.org/IAdminFacade/GetThumbprintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetThumbprintTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool GetThumbprint(out string Thumbprint, out bool CertificateAvailable, int UserID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/CreateClientCertificate", ReplyAction="http://tempuri.org/IAdminFacade/CreateClientCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CreateClientCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool CreateClientCertificate(int UserID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetThumbprint", ReplyAction="http://tempuri.org/IAdminFacade/SetThumbprintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetThumbprintTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SetThumbprint(int UserID, string Thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/CreateRootCertificate", ReplyAction="http://tempuri.org/IAdminFacade/CreateRootCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CreateRootCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool CreateRootCertificate(out string Thumbprint, string Password);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/CreateServerCertificate", ReplyAction="http://tempuri.org/IAdminFacade/CreateServerCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CreateServerCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool CreateServerCertificate(out string Thumbprint, string Password);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/CreateRootAndServerCertificateAsync", ReplyAction="http://tempuri.org/IAdminFacade/CreateRootAndServerCertificateAsyncResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CreateRootAndServerCertificateAsyncTExceptionFault" +
            "", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CreateRootAndServerCertificateAsync(string password, bool systemManagedCertificateSecuirty);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/CreateAllRemoteConnectorCertificates", ReplyAction="http://tempuri.org/IAdminFacade/CreateAllRemoteConnectorCertificatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CreateAllRemoteConnectorCertificatesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CreateAllRemoteConnectorCertificates(bool waitForCompletion);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/CreateRootAndServerCertificate", ReplyAction="http://tempuri.org/IAdminFacade/CreateRootAndServerCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CreateRootAndServerCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CreateRootAndServerCertificate(string password, bool systemManagedCertificateSecuirty);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteRootCertificate", ReplyAction="http://tempuri.org/IAdminFacade/DeleteRootCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteRootCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteRootCertificate();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteServerCertificate", ReplyAction="http://tempuri.org/IAdminFacade/DeleteServerCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteServerCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteServerCertificate();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteClientCertificate", ReplyAction="http://tempuri.org/IAdminFacade/DeleteClientCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteClientCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteClientCertificate();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/GetRootAndServerCertificate", ReplyAction="http://tempuri.org/IAdminFacade/GetRootAndServerCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetRootAndServerCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool GetRootAndServerCertificate(out string certificates);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsRootCertificateAvailable", ReplyAction="http://tempuri.org/IAdminFacade/IsRootCertificateAvailableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsRootCertificateAvailableTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsRootCertificateAvailable();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsServerCertificateAvailable", ReplyAction="http://tempuri.org/IAdminFacade/IsServerCertificateAvailableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsServerCertificateAvailableTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsServerCertificateAvailable();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsClientCertificateAvailable", ReplyAction="http://tempuri.org/IAdminFacade/IsClientCertificateAvailableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsClientCertificateAvailableTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsClientCertificateAvailable();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/GetClientCertificate", ReplyAction="http://tempuri.org/IAdminFacade/GetClientCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetClientCertificateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool GetClientCertificate(out string Certificate, int UserID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetSslCertificateInfoForPort9100", ReplyAction="http://tempuri.org/IAdminFacade/GetSslCertificateInfoForPort9100Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetSslCertificateInfoForPort9100TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSslCertificateInfo GetSslCertificateInfoForPort9100();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetSslCertificateInfoForPort9101", ReplyAction="http://tempuri.org/IAdminFacade/GetSslCertificateInfoForPort9101Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetSslCertificateInfoForPort9101TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSslCertificateInfo GetSslCertificateInfoForPort9101();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetRemoteConnectorCertificateInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetRemoteConnectorCertificateInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetRemoteConnectorCertificateInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.RemoteConnectorCertificateInfo GetRemoteConnectorCertificateInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SendWelcomeMail", ReplyAction="http://tempuri.org/IAdminFacade/SendWelcomeMailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SendWelcomeMailTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SendWelcomeMail(int[] userIds);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SendTestEMail", ReplyAction="http://tempuri.org/IAdminFacade/SendTestEMailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SendTestEMailTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int SendTestEMail(string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection, bool bUseSmtpAuthentication, IpPbx.Configuration.Model.Entities.MailMode mailMode);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SendIpPbxMail", ReplyAction="http://tempuri.org/IAdminFacade/SendIpPbxMailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SendIpPbxMailTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SendIpPbxMail(string recipient, string subject, string body, bool isBodyHtml);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ReplaceSpeedDials", ReplyAction="http://tempuri.org/IAdminFacade/ReplaceSpeedDialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ReplaceSpeedDialsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.BulkAdminResult ReplaceSpeedDials(int sourceUserId, int[] destinationUserIds, int startNumber, int stopNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetForwardings", ReplyAction="http://tempuri.org/IAdminFacade/SetForwardingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetForwardingsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.BulkAdminResult SetForwardings(IpPbx.Configuration.Model.Parameters.ForwardingParameters[] forwardingParameters, int[] destinationUserIds);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetClientSettings", ReplyAction="http://tempuri.org/IAdminFacade/SetClientSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetClientSettingsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.BulkAdminResult SetClientSettings(IpPbx.Configuration.Model.Parameters.ClientSettingParameters parameters, int[] destinationUserIds);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetClientSettings", ReplyAction="http://tempuri.org/IAdminFacade/GetClientSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetClientSettingsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Parameters.ClientSettingParameters GetClientSettings(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUserInternalNumbers", ReplyAction="http://tempuri.org/IAdminFacade/GetUserInternalNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUserInternalNumbersTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.InternalNumberInfo[] GetUserInternalNumbers();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetInternalNumberInfos", ReplyAction="http://tempuri.org/IAdminFacade/GetInternalNumberInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetInternalNumberInfosTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.InternalNumberInfo[] GetInternalNumberInfos();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTwoFactorAuthenticationRequiredForAllAdminProfiles", ReplyAction="http://tempuri.org/IAdminFacade/GetTwoFactorAuthenticationRequiredForAllAdminProfilesRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTwoFactorAuthenticationRequiredForAllAdminProfilesTE" +
            "xceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool GetTwoFactorAuthenticationRequiredForAllAdminProfiles();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetTwoFactorAuthenticationRequiredForAllAdminProfiles", ReplyAction="http://tempuri.org/IAdminFacade/SetTwoFactorAuthenticationRequiredForAllAdminProfilesRe" +
            "sponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetTwoFactorAuthenticationRequiredForAllAdminProfilesTE" +
            "xceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetTwoFactorAuthenticationRequiredForAllAdminProfiles(bool value);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetChangeLogWebView", ReplyAction="http://tempuri.org/IAdminFacade/GetChangeLogWebViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetChangeLogWebViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.ChangeLogEntry[] GetChangeLogWebView(out int totalCount, System.DateTime start, System.DateTime end, int? page, int? pageSize);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetChangeLogWebViewEntry", ReplyAction="http://tempuri.org/IAdminFacade/GetChangeLogWebViewEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetChangeLogWebViewEntryTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.ChangeLogEntry GetChangeLogWebViewEntry(int changeLogId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAllKindsOfChangeInfos", ReplyAction="http://tempuri.org/IAdminFacade/GetAllKindsOfChangeInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAllKindsOfChangeInfosTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.KindOfChangeInfo[] GetAllKindsOfChangeInfos();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetCurrentUserRoles", ReplyAction="http://tempuri.org/IAdminFacade/GetCurrentUserRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetCurrentUserRolesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        BuildInRoles[] GetCurrentUserRoles(out string administrativeProfile, out bool isServerAdmin, out bool isProviderAdmin, out bool isResellerAdmin, out bool isTenantAdmin);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetCurrentUserRoleValues", ReplyAction="http://tempuri.org/IAdminFacade/GetCurrentUserRoleValuesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetCurrentUserRoleValuesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int[] GetCurrentUserRoleValues(out string administrativeProfile, out bool isServerAdmin, out bool isProviderAdmin, out bool isResellerAdmin, out bool isTenantAdmin);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetResellerInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetResellerInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetResellerInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TenantPbxInstanceResellerInfo GetResellerInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsNameUniqueWithinVelvodexWare", ReplyAction="http://tempuri.org/IAdminFacade/IsNameUniqueWithinVelvodexWareResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsNameUniqueWithinVelvodexWareTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsNameUniqueWithinVelvodexWare(string name, EntityIdentifierType entityType, int id);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetEntitiesCountInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetEntitiesCountInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetEntitiesCountInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.EntitiesCountInfo GetEntitiesCountInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/CreateActivationKey", ReplyAction="http://tempuri.org/IAdminFacade/CreateActivationKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CreateActivationKeyTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string CreateActivationKey();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ValidateActivationKey", ReplyAction="http://tempuri.org/IAdminFacade/ValidateActivationKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ValidateActivationKeyTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool ValidateActivationKey(string key);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutActivationKey", ReplyAction="http://tempuri.org/IAdminFacade/PutActivationKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutActivationKeyTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void PutActivationKey(string key);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetActivationKey", ReplyAction="http://tempuri.org/IAdminFacade/GetActivationKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetActivationKeyTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetActivationKey();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetLicensingServerBaseAddress", ReplyAction="http://tempuri.org/IAdminFacade/GetLicensingServerBaseAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLicensingServerBaseAddressTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetLicensingServerBaseAddress();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/TestLicenseServerConnection", ReplyAction="http://tempuri.org/IAdminFacade/TestLicenseServerConnectionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/TestLicenseServerConnectionTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool TestLicenseServerConnection();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyAddress", ReplyAction="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyAddressTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetOutboundHttpProxyAddress(string uri);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetOutboundHttpProxyAddress", ReplyAction="http://tempuri.org/IAdminFacade/GetOutboundHttpProxyAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetOutboundHttpProxyAddressTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetOutboundHttpProxyAddress();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyCredentials", ReplyAction="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyCredentialsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetOutboundHttpProxyCredentials(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyUsername", ReplyAction="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyUsernameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetOutboundHttpProxyUsernameTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetOutboundHttpProxyUsername(string username);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetOutboundHttpProxyCredentials", ReplyAction="http://tempuri.org/IAdminFacade/GetOutboundHttpProxyCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetOutboundHttpProxyCredentialsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetOutboundHttpProxyCredentials();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteOutboundHttpProxyCredentials", ReplyAction="http://tempuri.org/IAdminFacade/DeleteOutboundHttpProxyCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteOutboundHttpProxyCredentialsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteOutboundHttpProxyCredentials();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetInstanceId", ReplyAction="http://tempuri.org/IAdminFacade/GetInstanceIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetInstanceIdTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetInstanceId();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ClearInstanceId", ReplyAction="http://tempuri.org/IAdminFacade/ClearInstanceIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ClearInstanceIdTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ClearInstanceId();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetActivationStatus", ReplyAction="http://tempuri.org/IAdminFacade/GetActivationStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetActivationStatusTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.LicenseActivationStatus GetActivationStatus();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SendActivationRequest", ReplyAction="http://tempuri.org/IAdminFacade/SendActivationRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SendActivationRequestTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SendActivationRequest(ActivationType type);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SendActivationRequestWithDetailedResult", ReplyAction="http://tempuri.org/IAdminFacade/SendActivationRequestWithDetailedResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SendActivationRequestWithDetailedResultTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SendActivationRequestWithDetailedResult(out IpPbx.Configuration.Model.Info.ActivationResultInfo activationResultInfo, ActivationType type);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetLicenseUsageList", ReplyAction="http://tempuri.org/IAdminFacade/GetLicenseUsageListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLicenseUsageListTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        Usage[] GetLicenseUsageList();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetLicenseInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetLicenseInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLicenseInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        LicenseInfoCollections GetLicenseInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetLicenseAlerts", ReplyAction="http://tempuri.org/IAdminFacade/GetLicenseAlertsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLicenseAlertsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.LicenseAlertInfo[] GetLicenseAlerts();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ReloadLicenseDocument", ReplyAction="http://tempuri.org/IAdminFacade/ReloadLicenseDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ReloadLicenseDocumentTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string ReloadLicenseDocument();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetLicenseSystemChangeLog", ReplyAction="http://tempuri.org/IAdminFacade/GetLicenseSystemChangeLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLicenseSystemChangeLogTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TChangeLogEnum GetLicenseSystemChangeLog();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetLicenseSystemChangeLogWebView", ReplyAction="http://tempuri.org/IAdminFacade/GetLicenseSystemChangeLogWebViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLicenseSystemChangeLogWebViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.ChangeLogEntry[] GetLicenseSystemChangeLogWebView(out int totalCount, System.DateTime start, System.DateTime end, int? page, int? pageSize);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/VerifyCanCreateConferenceRoom", ReplyAction="http://tempuri.org/IAdminFacade/VerifyCanCreateConferenceRoomResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/VerifyCanCreateConferenceRoomTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void VerifyCanCreateConferenceRoom(int userId, string internalNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/VerifyCanCreateConferenceRooms", ReplyAction="http://tempuri.org/IAdminFacade/VerifyCanCreateConferenceRoomsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/VerifyCanCreateConferenceRoomsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void VerifyCanCreateConferenceRooms(int userId, string[] internalNumbers);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutFederationConfig", ReplyAction="http://tempuri.org/IAdminFacade/PutFederationConfigResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutFederationConfigTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        FederationConfig PutFederationConfig(FederationConfig config);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetFederationConfig", ReplyAction="http://tempuri.org/IAdminFacade/GetFederationConfigResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetFederationConfigTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        FederationConfig GetFederationConfig();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsConnectionEstablished", ReplyAction="http://tempuri.org/IAdminFacade/IsConnectionEstablishedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsConnectionEstablishedTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsConnectionEstablished();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetFisConnectionInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetFisConnectionInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetFisConnectionInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.FisConnectionInfo GetFisConnectionInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetServiceSettings", ReplyAction="http://tempuri.org/IAdminFacade/GetServiceSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetServiceSettingsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.ServiceSetting[] GetServiceSettings();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutServiceSetting", ReplyAction="http://tempuri.org/IAdminFacade/PutServiceSettingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutServiceSettingTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.ServiceSetting PutServiceSetting(IpPbx.Configuration.Model.Entities.ServiceSetting setting, bool resetToDefault);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/PutTechnicalContactConfiguration", ReplyAction = "http://tempuri.org/IAdminFacade/PutTechnicalContactConfigurationResponse")]
        void PutTechnicalContactConfiguration(IpPbx.Configuration.Model.Entities.TechnicalContactConfiguration configuration);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/GetTechnicalContactConfiguration", ReplyAction = "http://tempuri.org/IAdminFacade/GetTechnicalContactConfigurationResponse")]
        IpPbx.Configuration.Model.Entities.TechnicalContactConfiguration GetTechnicalContactConfiguration();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/GetTechnicalContact", ReplyAction = "http://tempuri.org/IAdminFacade/GetTechnicalContactResponse")]
        IpPbx.Configuration.Model.Entities.TechnicalContact GetTechnicalContact();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutIdentityFederationEndpointConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/PutIdentityFederationEndpointConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutIdentityFederationEndpointConfigurationTExceptionF" +
            "ault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void PutIdentityFederationEndpointConfiguration(IpPbx.Configuration.Model.Entities.FederationEndpointConfiguration config);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ValidateIdentityFederationEndpointConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/ValidateIdentityFederationEndpointConfigurationRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ValidateIdentityFederationEndpointConfigurationTException" +
            "Fault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ValidateIdentityFederationEndpointConfiguration(IpPbx.Configuration.Model.Entities.FederationEndpointConfiguration config);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetIdentityFederationEndpointConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/GetIdentityFederationEndpointConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetIdentityFederationEndpointConfigurationTExceptionFa" +
            "ult", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.FederationEndpointConfiguration GetIdentityFederationEndpointConfiguration(IpPbx.Configuration.Model.Entities.FederationEndpointType type);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetIdentityFederationEndpointAuthenticationCertificate", ReplyAction="http://tempuri.org/IAdminFacade/GetIdentityFederationEndpointAuthenticationCertificateResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetIdentityFederationEndpointAuthenticationCertificateTExc" +
            "eptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool GetIdentityFederationEndpointAuthenticationCertificate(out byte[] certData, IpPbx.Configuration.Model.Entities.FederationEndpointType type);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteIdentityFederationEndpointConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/DeleteIdentityFederationEndpointConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteIdentityFederationEndpointConfigurationTExceptionF" +
            "ault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteIdentityFederationEndpointConfiguration(IpPbx.Configuration.Model.Entities.FederationEndpointType type);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetFederationLog", ReplyAction="http://tempuri.org/IAdminFacade/GetFederationLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetFederationLogTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.FederationLogEntry[] GetFederationLog(out int totalCount, IpPbx.Configuration.Model.Parameters.FederationLogQuery queryParameter);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetFederationIdentities", ReplyAction="http://tempuri.org/IAdminFacade/GetFederationIdentitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetFederationIdentitiesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.UserListFromFederationIdProvider GetFederationIdentities();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteFederatedIdentity", ReplyAction="http://tempuri.org/IAdminFacade/DeleteFederatedIdentityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteFederatedIdentityTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteFederatedIdentity(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/StartLookUpUserForMatchingIdentity", ReplyAction="http://tempuri.org/IAdminFacade/StartLookUpUserForMatchingIdentityResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/StartLookUpUserForMatchingIdentityTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool StartLookUpUserForMatchingIdentity(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetScstConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/GetScstConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetScstConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.ScstConfiguration GetScstConfiguration(string name);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutScstConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/PutScstConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutScstConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void PutScstConfiguration(IpPbx.Configuration.Model.Entities.ScstConfiguration configuration);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/RemoveScstConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/RemoveScstConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/RemoveScstConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RemoveScstConfiguration(string name);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetScstCertificateInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetScstCertificateInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetScstCertificateInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.ScstCertificateInfo GetScstCertificateInfo(string name);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutScstCertificateInfo", ReplyAction="http://tempuri.org/IAdminFacade/PutScstCertificateInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutScstCertificateInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void PutScstCertificateInfo(IpPbx.Configuration.Model.Entities.ScstCertificateInfo configuration);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/RemoveScstCertificateInfo", ReplyAction="http://tempuri.org/IAdminFacade/RemoveScstCertificateInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/RemoveScstCertificateInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RemoveScstCertificateInfo(string name);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PushDnsRegistration", ReplyAction="http://tempuri.org/IAdminFacade/PushDnsRegistrationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PushDnsRegistrationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DnsRegistration PushDnsRegistration(string configName, string ipAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetDnsRegistration", ReplyAction="http://tempuri.org/IAdminFacade/GetDnsRegistrationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetDnsRegistrationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DnsRegistration GetDnsRegistration(string configName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/RemoveDnsRegistration", ReplyAction="http://tempuri.org/IAdminFacade/RemoveDnsRegistrationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/RemoveDnsRegistrationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RemoveDnsRegistration(string configName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PushDnsChallenge", ReplyAction="http://tempuri.org/IAdminFacade/PushDnsChallengeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PushDnsChallengeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DnsRegistration PushDnsChallenge(string configName, string token);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/RemoveDnsChallenge", ReplyAction="http://tempuri.org/IAdminFacade/RemoveDnsChallengeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/RemoveDnsChallengeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RemoveDnsChallenge(string configName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IAdminFacade/GetLdapConfigurationInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetLdapConfigurationInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetLdapConfigurationInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.LdapConfigurationInfo GetLdapConfigurationInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetS3Configuration", ReplyAction="http://tempuri.org/IAdminFacade/GetS3ConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetS3ConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.S3ConfigurationInfo GetS3Configuration();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutS3Configuration", ReplyAction="http://tempuri.org/IAdminFacade/PutS3ConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutS3ConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.S3ConfigurationInfo PutS3Configuration(IpPbx.Configuration.Model.Parameters.S3Configuration configuration);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteS3Configuration", ReplyAction="http://tempuri.org/IAdminFacade/DeleteS3ConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteS3ConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteS3Configuration();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetFileSystemConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/GetFileSystemConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetFileSystemConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.FileSystemConfigurationInfo GetFileSystemConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutFileSystemConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/PutFileSystemConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutFileSystemConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.FileSystemConfigurationInfo PutFileSystemConfiguration(IpPbx.Configuration.Model.Parameters.FileSystemConfiguration configuration);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteTrunkRecording", ReplyAction="http://tempuri.org/IAdminFacade/DeleteTrunkRecordingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteTrunkRecordingTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteTrunkRecording(int trunkRecordingId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteTrunkRecordings", ReplyAction="http://tempuri.org/IAdminFacade/DeleteTrunkRecordingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteTrunkRecordingsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteTrunkRecordings(int[] trunkRecordingIds);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTrunkRecording", ReplyAction="http://tempuri.org/IAdminFacade/GetTrunkRecordingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTrunkRecordingTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.TrunkRecordingViewEntry GetTrunkRecording(int trunkRecordingId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTrunkRecordingLog", ReplyAction="http://tempuri.org/IAdminFacade/GetTrunkRecordingLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTrunkRecordingLogTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.TrunkRecordingLogEntry[] GetTrunkRecordingLog(out int totalCount, IpPbx.Configuration.Model.Parameters.TrunkRecordingLogQueryParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTrunkRecordingView", ReplyAction="http://tempuri.org/IAdminFacade/GetTrunkRecordingViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTrunkRecordingViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.TrunkRecordingViewEntry[] GetTrunkRecordingView(out int totalCount, IpPbx.Configuration.Model.Parameters.TrunkRecordingQueryParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTenantFileQuotaInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetTenantFileQuotaInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTenantFileQuotaInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.TenantFileQuotaInfo GetTenantFileQuotaInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetControlCenterConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/GetControlCenterConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetControlCenterConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.ControlCenterConfigurationInfo GetControlCenterConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutControlCenterConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/PutControlCenterConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutControlCenterConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.ControlCenterConfigurationInfo))]
        void PutControlCenterConfiguration(IpPbx.Configuration.Model.Parameters.ControlCenterConfiguration configuration);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/GetNetPromoterScoreConfiguration", ReplyAction = "http://tempuri.org/IAdminFacade/GetNetPromoterScoreConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action = "http://tempuri.org/IAdminFacade/GetNetPromoterScoreConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name = "TException", Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.ProductNetPromoterScoreConfiguration GetNetPromoterScoreConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/PutNetPromoterScoreConfiguration", ReplyAction = "http://tempuri.org/IAdminFacade/PutNetPromoterScoreConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action = "http://tempuri.org/IAdminFacade/PutNetPromoterScoreConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name = "TException", Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void PutNetPromoterScoreConfiguration(IpPbx.Configuration.Model.Entities.ProductNetPromoterScoreConfiguration config);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTranscriptionServiceInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetTranscriptionServiceInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTranscriptionServiceInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.TranscriptionServiceInfo GetTranscriptionServiceInfo();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetMailServerConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/GetMailServerConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetMailServerConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.MailServerConfiguration GetMailServerConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutMailServerConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/PutMailServerConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutMailServerConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.MailServerConfiguration PutMailServerConfiguration(IpPbx.Configuration.Model.Entities.MailServerConfiguration config);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/Ping", ReplyAction="http://tempuri.org/IAdminFacade/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IAdminFacade/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetSupportedClientVersionsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IAdminFacade/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetCurrentUserIDTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IAdminFacade/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetCurrentUserNameTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/CheckVersion", ReplyAction="http://tempuri.org/IAdminFacade/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CheckVersionTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/HasRole", ReplyAction="http://tempuri.org/IAdminFacade/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/HasRoleTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IAdminFacade/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetPossibleIpPbxUserNamesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IAdminFacade/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetServerRequestTimeOutTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetServerDateTimeNow", ReplyAction="http://tempuri.org/IAdminFacade/GetServerDateTimeNowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetServerDateTimeNowTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.DateTime GetServerDateTimeNow();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUniqueServerID", ReplyAction="http://tempuri.org/IAdminFacade/GetUniqueServerIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUniqueServerIDTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Guid GetUniqueServerID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetRoles", ReplyAction="http://tempuri.org/IAdminFacade/GetRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetRolesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        UserApiRoles GetRoles(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUserAdminView1", ReplyAction="http://tempuri.org/IAdminFacade/GetUserAdminView1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUserAdminView1TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TUserAdminView1Enum GetUserAdminView1(out TUserDeviceSmall[] aSmallUserDevices, int UserID, int GroupID, bool ShowUserFileSize);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUserAdminView2", ReplyAction="http://tempuri.org/IAdminFacade/GetUserAdminView2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUserAdminView2TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TUserAdminView1Enum GetUserAdminView2(out TUserDeviceSmall[] aSmallUserDevices, int UserID, int GroupID, int LocationID, bool ShowUserFileSize);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetCurrentUserDevices", ReplyAction="http://tempuri.org/IAdminFacade/GetCurrentUserDevicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetCurrentUserDevicesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TUserDevice[] GetCurrentUserDevices(int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUserIdByLogin", ReplyAction="http://tempuri.org/IAdminFacade/GetUserIdByLoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUserIdByLoginTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetUserIdByLogin(string login);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetGroupAdminView1", ReplyAction="http://tempuri.org/IAdminFacade/GetGroupAdminView1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetGroupAdminView1TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TGroupAdminView1Enum GetGroupAdminView1(int GroupID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetGroupMembers", ReplyAction="http://tempuri.org/IAdminFacade/GetGroupMembersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetGroupMembersTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int[] GetGroupMembers(int groupId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTrunkGroupAdminView1", ReplyAction="http://tempuri.org/IAdminFacade/GetTrunkGroupAdminView1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTrunkGroupAdminView1TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TTrunkGroupAdminView1Enum GetTrunkGroupAdminView1(int PortBundleID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTrunkAdminView1", ReplyAction="http://tempuri.org/IAdminFacade/GetTrunkAdminView1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTrunkAdminView1TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TTrunkAdminView1Enum GetTrunkAdminView1(int PortID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTrunkAdminView1ByMatchingPublicNumber", ReplyAction="http://tempuri.org/IAdminFacade/GetTrunkAdminView1ByMatchingPublicNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTrunkAdminView1ByMatchingPublicNumberTExceptionFault" +
            "", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TTrunkAdminView1Enum GetTrunkAdminView1ByMatchingPublicNumber(string PublicNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetSignalRelationView", ReplyAction="http://tempuri.org/IAdminFacade/GetSignalRelationViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetSignalRelationViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSignalRelationViewEnum GetSignalRelationView(int UserID, int GroupID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetPortNumberRangesAdminView1", ReplyAction="http://tempuri.org/IAdminFacade/GetPortNumberRangesAdminView1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetPortNumberRangesAdminView1TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TNumberRangeAdminViewEnum GetPortNumberRangesAdminView1(int PortID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetNumberMappingsAdminView1", ReplyAction="http://tempuri.org/IAdminFacade/GetNumberMappingsAdminView1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetNumberMappingsAdminView1TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TNumberMappingAdminViewEnum GetNumberMappingsAdminView1();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetDependantPublicNumbersByPort", ReplyAction="http://tempuri.org/IAdminFacade/GetDependantPublicNumbersByPortResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetDependantPublicNumbersByPortTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetDependantPublicNumbersByPort(int PortID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetDirectlyDependantPublicNumbersByPortRange", ReplyAction="http://tempuri.org/IAdminFacade/GetDirectlyDependantPublicNumbersByPortRangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetDirectlyDependantPublicNumbersByPortRangeTExcept" +
            "ionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetDirectlyDependantPublicNumbersByPortRange(int PortNumberRangeID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetDependantPublicNumbersByPortRange", ReplyAction="http://tempuri.org/IAdminFacade/GetDependantPublicNumbersByPortRangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetDependantPublicNumbersByPortRangeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetDependantPublicNumbersByPortRange(int PortNumberRangeType, string CountryCode, string AreaCode, string HeadNumber, string TailNumberStart, string TailNumberEnd, string Realm);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAbandonedPublicNumbersByNumberRangeList", ReplyAction="http://tempuri.org/IAdminFacade/GetAbandonedPublicNumbersByNumberRangeListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAbandonedPublicNumbersByNumberRangeListTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int[] GetAbandonedPublicNumbersByNumberRangeList(TNumberRangeAdminViewEnum NumberRanges);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetRoutingTableAdminView1", ReplyAction="http://tempuri.org/IAdminFacade/GetRoutingTableAdminView1Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetRoutingTableAdminView1TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TRoutingTableAdminView1Enum GetRoutingTableAdminView1();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetRoutingTableAdminView2", ReplyAction="http://tempuri.org/IAdminFacade/GetRoutingTableAdminView2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetRoutingTableAdminView2TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TRoutingTableAdminView1Enum GetRoutingTableAdminView2(out TAutomaticRoutingTableAdminViewEnum tAutomaticRoutingTableEnum);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetPublicNumberProvisioningList", ReplyAction="http://tempuri.org/IAdminFacade/GetPublicNumberProvisioningListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetPublicNumberProvisioningListTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.PublicNumberProvisioningViewEntry[] GetPublicNumberProvisioningList();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/PutPublicNumberProvisioningStatus", ReplyAction="http://tempuri.org/IAdminFacade/PutPublicNumberProvisioningStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/PutPublicNumberProvisioningStatusTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.PublicNumberProvisioningViewEntry PutPublicNumberProvisioningStatus(IpPbx.Configuration.Model.Info.PublicNumberProvisioningStatus status);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetProvisioningTask", ReplyAction="http://tempuri.org/IAdminFacade/GetProvisioningTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetProvisioningTaskTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.ProvisioningTaskDto GetProvisioningTask(int id);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/RemoveProvisioningTask", ReplyAction="http://tempuri.org/IAdminFacade/RemoveProvisioningTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/RemoveProvisioningTaskTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RemoveProvisioningTask(int id);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetHoldMusicVolume", ReplyAction="http://tempuri.org/IAdminFacade/GetHoldMusicVolumeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetHoldMusicVolumeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetHoldMusicVolume(out int iVolume);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/CheckCDRFilePath", ReplyAction="http://tempuri.org/IAdminFacade/CheckCDRFilePathResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CheckCDRFilePathTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int CheckCDRFilePath(string sPath);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AdjustHoldMusicVolume", ReplyAction="http://tempuri.org/IAdminFacade/AdjustHoldMusicVolumeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AdjustHoldMusicVolumeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int AdjustHoldMusicVolume(int iVolume, bool bCommit);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ForceLogoffUser", ReplyAction="http://tempuri.org/IAdminFacade/ForceLogoffUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ForceLogoffUserTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int ForceLogoffUser(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ForceLogoffTrunk", ReplyAction="http://tempuri.org/IAdminFacade/ForceLogoffTrunkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ForceLogoffTrunkTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int ForceLogoffTrunk(int TrunkID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/CheckLinkAddress", ReplyAction="http://tempuri.org/IAdminFacade/CheckLinkAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CheckLinkAddressTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int CheckLinkAddress(string LinkRemoteAddress, ref int iResult);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/HasMailbox", ReplyAction="http://tempuri.org/IAdminFacade/HasMailboxResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/HasMailboxTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int HasMailbox(string Name, ref string DisplayName, ref string MailBoxID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAllActiveCalls", ReplyAction="http://tempuri.org/IAdminFacade/GetAllActiveCallsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAllActiveCallsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TActiveCallEnum GetAllActiveCalls();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/CancelCall", ReplyAction="http://tempuri.org/IAdminFacade/CancelCallResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CancelCallTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int CancelCall(uint CallID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/CallsLoginsEnabled", ReplyAction="http://tempuri.org/IAdminFacade/CallsLoginsEnabledResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CallsLoginsEnabledTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int CallsLoginsEnabled(out bool bCallsEnabled, out bool bLoginsAllowed);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/EnableCallsLogins", ReplyAction="http://tempuri.org/IAdminFacade/EnableCallsLoginsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/EnableCallsLoginsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int EnableCallsLogins(bool bEnableCalls, bool bEnableLogins);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SendReloadNotifyToServices", ReplyAction="http://tempuri.org/IAdminFacade/SendReloadNotifyToServicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SendReloadNotifyToServicesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SendReloadNotifyToServices();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetProductInfo", ReplyAction="http://tempuri.org/IAdminFacade/GetProductInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetProductInfoTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetProductInfo(out TIpPbxProductInformation3 ProductInformation);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetPhoneControllerState", ReplyAction="http://tempuri.org/IAdminFacade/GetPhoneControllerStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetPhoneControllerStateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetPhoneControllerState();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetPhoneControllerState", ReplyAction="http://tempuri.org/IAdminFacade/SetPhoneControllerStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetPhoneControllerStateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetPhoneControllerState(int State);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/FirmwareUpdateAvaiable", ReplyAction="http://tempuri.org/IAdminFacade/FirmwareUpdateAvaiableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/FirmwareUpdateAvaiableTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int FirmwareUpdateAvaiable(ref bool avaiable);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/TestCDRDBConnection", ReplyAction="http://tempuri.org/IAdminFacade/TestCDRDBConnectionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/TestCDRDBConnectionTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int TestCDRDBConnection(out string ErrorMessage, string ConnectionString);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetActiveUserDevices", ReplyAction="http://tempuri.org/IAdminFacade/GetActiveUserDevicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetActiveUserDevicesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.UserDeviceInfo[] GetActiveUserDevices(int? userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetActiveTrunkDevices", ReplyAction="http://tempuri.org/IAdminFacade/GetActiveTrunkDevicesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetActiveTrunkDevicesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.TrunkDeviceInfo[] GetActiveTrunkDevices();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetStandByStates", ReplyAction="http://tempuri.org/IAdminFacade/GetStandByStatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetStandByStatesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetStandByStates(out TSClKeepAliveStates states);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetServerStateAndType", ReplyAction="http://tempuri.org/IAdminFacade/GetServerStateAndTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetServerStateAndTypeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetServerStateAndType(out bool bIsActive, out ushort eType, out bool bConnected);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetServerState", ReplyAction="http://tempuri.org/IAdminFacade/SetServerStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetServerStateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int SetServerState(bool bActive);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetPbxServiceIpAddress", ReplyAction="http://tempuri.org/IAdminFacade/GetPbxServiceIpAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetPbxServiceIpAddressTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetPbxServiceIpAddress();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SID2AccountName", ReplyAction="http://tempuri.org/IAdminFacade/SID2AccountNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SID2AccountNameTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SID2AccountName(ref string[] names);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AccountName2SID", ReplyAction="http://tempuri.org/IAdminFacade/AccountName2SIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AccountName2SIDTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void AccountName2SID(ref string[] names);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetRecordingCodecs", ReplyAction="http://tempuri.org/IAdminFacade/GetRecordingCodecsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetRecordingCodecsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        RecordingCodecType[] GetRecordingCodecs();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetOperatingSystem", ReplyAction="http://tempuri.org/IAdminFacade/GetOperatingSystemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetOperatingSystemTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TOperatingSystem GetOperatingSystem();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetDatabaseUsageInformations", ReplyAction="http://tempuri.org/IAdminFacade/GetDatabaseUsageInformationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetDatabaseUsageInformationsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UsedSpaceKB")]
        long GetDatabaseUsageInformations(out long MaxSizeKB, out long TotalUserFileSizeKB, out long TotalSystemFileSizeKB, out long TotalUserFileUncompressedSizeKB, out long TotalSystemUncompressedFileSizeKB, out string Product);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetNumberOfConferenceRooms", ReplyAction="http://tempuri.org/IAdminFacade/GetNumberOfConferenceRoomsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetNumberOfConferenceRoomsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetNumberOfConferenceRooms();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/MakeNumberCanonical", ReplyAction="http://tempuri.org/IAdminFacade/MakeNumberCanonicalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/MakeNumberCanonicalTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string MakeNumberCanonical(string Number, int LocationID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAllLicenseInfos", ReplyAction="http://tempuri.org/IAdminFacade/GetAllLicenseInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAllLicenseInfosTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetAllLicenseInfos(out TSCl4LicenseInfo[] LicenseInfos);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/GetLicenseParameter", ReplyAction = "http://tempuri.org/IAdminFacade/GetLicenseParameterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action = "http://tempuri.org/IAdminFacade/GetLicenseParameterTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name = "TException", Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetLicenseParameter(out TSCl4LicenseInfo LicenseInfo, uint LicenseId);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/SCL4License_GetCustomerInformation", ReplyAction = "http://tempuri.org/IAdminFacade/SCL4License_GetCustomerInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action = "http://tempuri.org/IAdminFacade/SCL4License_GetCustomerInformationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name = "TException", Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int SCL4License_GetCustomerInformation(out TSCl4LicenseCustomer Customer);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ISCL4License_GenerateLicenseRequest", ReplyAction="http://tempuri.org/IAdminFacade/ISCL4License_GenerateLicenseRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ISCL4License_GenerateLicenseRequestTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int ISCL4License_GenerateLicenseRequest(out string szPKRBuffer, out uint[] Results, uint[] LicenseIds, TSCl4LicenseCustomer Customer, bool bSentViaMail, bool bCopyToSender);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/DecodeLicenses", ReplyAction = "http://tempuri.org/IAdminFacade/DecodeLicensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action = "http://tempuri.org/IAdminFacade/DecodeLicensesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name = "TException", Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int DecodeLicenses(out TSCl4LicenseInfo[] Licenses, byte[] KeyBuffer);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AddLicenses", ReplyAction="http://tempuri.org/IAdminFacade/AddLicensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AddLicensesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int AddLicenses(out TSCl4LicenseInfo[] Licenses, out uint[] Results, byte[] KeyBuffer);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/RemoveLicense", ReplyAction="http://tempuri.org/IAdminFacade/RemoveLicenseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/RemoveLicenseTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int RemoveLicense(uint LicenseId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTotalLicenses", ReplyAction="http://tempuri.org/IAdminFacade/GetTotalLicensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTotalLicensesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTotalLicenses(out uint EffectiveTotalUsers, out uint EffectiveTotalChannels, out uint UserResult, out uint ChannelResult);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary", ReplyAction="http://tempuri.org/IAdminFacade/GetTotalLicenseSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTotalLicenseSummaryTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTotalLicenseSummary(out TSCl9TotalLicenseSummary TotalLicenseSummary);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary14", ReplyAction="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary14Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary14TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTotalLicenseSummary14(out TSCl14TotalLicenseSummary TotalLicenseSummary);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary15", ReplyAction="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary15Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary15TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTotalLicenseSummary15(out TSCl15TotalLicenseSummary TotalLicenseSummary);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary16", ReplyAction="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary16Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetTotalLicenseSummary16TExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTotalLicenseSummary16(out TSCl16TotalLicenseSummary TotalLicenseSummary);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetRequiredUpdateLicenses", ReplyAction="http://tempuri.org/IAdminFacade/GetRequiredUpdateLicensesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetRequiredUpdateLicensesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetRequiredUpdateLicenses(out TSCl4LicenseInfo[] ReqLicenses);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetEnabledFeaturesList", ReplyAction="http://tempuri.org/IAdminFacade/GetEnabledFeaturesListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetEnabledFeaturesListTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetEnabledFeaturesList(out TSClEnabledFeature[] EnabledFeatures);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsFeatureInstalled", ReplyAction="http://tempuri.org/IAdminFacade/IsFeatureInstalledResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsFeatureInstalledTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int IsFeatureInstalled(out bool bResult, System.Guid FeatureGUID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ISCl10License_GetCustomerInformation", ReplyAction="http://tempuri.org/IAdminFacade/ISCl10License_GetCustomerInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ISCl10License_GetCustomerInformationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int ISCl10License_GetCustomerInformation(out TSCl6LicenseCustomer Customer);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ISCL10License_GenerateLicenseRequest", ReplyAction="http://tempuri.org/IAdminFacade/ISCL10License_GenerateLicenseRequestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ISCL10License_GenerateLicenseRequestTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int ISCL10License_GenerateLicenseRequest(out string szPKRBuffer, out uint[] Results, uint[] LicenseIds, TSCl6LicenseCustomer Customer, bool bSentViaMail, bool bCopyToSender);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetNextExpirationDate", ReplyAction="http://tempuri.org/IAdminFacade/GetNextExpirationDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetNextExpirationDateTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetNextExpirationDate(out System.DateTime ExpirationDate);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetServerSerialNumber", ReplyAction="http://tempuri.org/IAdminFacade/GetServerSerialNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetServerSerialNumberTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetServerSerialNumber(out string SerialNumber, out uint LicenseResult);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetServerSerialNumberFromLicenseManager", ReplyAction="http://tempuri.org/IAdminFacade/GetServerSerialNumberFromLicenseManagerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetServerSerialNumberFromLicenseManagerTExceptionFault" +
            "", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetServerSerialNumberFromLicenseManager();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/InitLicensing", ReplyAction="http://tempuri.org/IAdminFacade/InitLicensingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/InitLicensingTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void InitLicensing();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ResetLicensing", ReplyAction="http://tempuri.org/IAdminFacade/ResetLicensingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ResetLicensingTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ResetLicensing();

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel = System.Net.Security.ProtectionLevel.None, Action = "http://tempuri.org/IAdminFacade/GetSignalDestinations", ReplyAction = "http://tempuri.org/IAdminFacade/GetSignalDestinationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action = "http://tempuri.org/IAdminFacade/GetSignalDestinationsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name = "TException", Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorroTia.Config.TUserID[] GetSignalDestinations(int UserID, int signalType);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetSignalSenders", ReplyAction="http://tempuri.org/IAdminFacade/GetSignalSendersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetSignalSendersTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TorroTia.Config.TUserID[] GetSignalSenders(int UserID, int signalType);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAllSignalRelations", ReplyAction="http://tempuri.org/IAdminFacade/GetAllSignalRelationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAllSignalRelationsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSignalRelationEnum GetAllSignalRelations();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAllSignalRelationsWitAggregatedType", ReplyAction="http://tempuri.org/IAdminFacade/GetAllSignalRelationsWitAggregatedTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAllSignalRelationsWitAggregatedTypeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSignalRelationsAggregatedTypeEnum GetAllSignalRelationsWitAggregatedType();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUsersSignalRelations", ReplyAction="http://tempuri.org/IAdminFacade/GetUsersSignalRelationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUsersSignalRelationsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSignalRelationEnum GetUsersSignalRelations(int UserID, bool bBothDirections);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetGroupSignalRelations", ReplyAction="http://tempuri.org/IAdminFacade/GetGroupSignalRelationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetGroupSignalRelationsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSignalRelationEnum GetGroupSignalRelations(int GroupID, bool bBothDirections);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AddSignalRelation", ReplyAction="http://tempuri.org/IAdminFacade/AddSignalRelationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AddSignalRelationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSignalRelationEnum.TSignalRelationEntry AddSignalRelation(TSignalRelationEnum.TSignalRelationEntry newEntry);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteSignalRelation", ReplyAction="http://tempuri.org/IAdminFacade/DeleteSignalRelationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteSignalRelationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteSignalRelation(int SignalRelationID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/getNTAllAccountNames", ReplyAction="http://tempuri.org/IAdminFacade/getNTAllAccountNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/getNTAllAccountNamesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSIDNTAccountEnum getNTAllAccountNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsPublicNumberConfiguredOnTrunk", ReplyAction="http://tempuri.org/IAdminFacade/IsPublicNumberConfiguredOnTrunkResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsPublicNumberConfiguredOnTrunkTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsPublicNumberConfiguredOnTrunk(string PublicNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/CheckPublicNumberForOverlappedDialingIntegrity", ReplyAction="http://tempuri.org/IAdminFacade/CheckPublicNumberForOverlappedDialingIntegrityRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/CheckPublicNumberForOverlappedDialingIntegrityTException" +
            "Fault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool CheckPublicNumberForOverlappedDialingIntegrity(string PublicNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetPublicNumberOwner", ReplyAction="http://tempuri.org/IAdminFacade/GetPublicNumberOwnerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetPublicNumberOwnerTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="userFound")]
        bool GetPublicNumberOwner(out bool groupFound, out int FoundEntryID, out string FoundName, string PublicNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteFromFreeNumbersList", ReplyAction="http://tempuri.org/IAdminFacade/DeleteFromFreeNumbersListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteFromFreeNumbersListTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int DeleteFromFreeNumbersList(string publicNumber);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetFreePublicNumberFromRange", ReplyAction="http://tempuri.org/IAdminFacade/GetFreePublicNumberFromRangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetFreePublicNumberFromRangeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetFreePublicNumberFromRange(int rangeId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAbandonedPublicNumbers", ReplyAction="http://tempuri.org/IAdminFacade/GetAbandonedPublicNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAbandonedPublicNumbersTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetAbandonedPublicNumbers(int[] excludeRanges);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/FindAndPersistFreeNumbers", ReplyAction="http://tempuri.org/IAdminFacade/FindAndPersistFreeNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/FindAndPersistFreeNumbersTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void FindAndPersistFreeNumbers(int portNumberRangeId, bool reset);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsPinUnused", ReplyAction="http://tempuri.org/IAdminFacade/IsPinUnusedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsPinUnusedTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsPinUnused(string obleRoPin);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/IsUserPinUnused", ReplyAction="http://tempuri.org/IAdminFacade/IsUserPinUnusedResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/IsUserPinUnusedTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsUserPinUnused(int userId, string obleRoPin);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUnusedPin", ReplyAction="http://tempuri.org/IAdminFacade/GetUnusedPinResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUnusedPinTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetUnusedPin(byte PinLength);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/addEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IAdminFacade/addEditablePhoneBookEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/addEditablePhoneBookEntryTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/modifyEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IAdminFacade/modifyEditablePhoneBookEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/modifyEditablePhoneBookEntryTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/deleteEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IAdminFacade/deleteEditablePhoneBookEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/deleteEditablePhoneBookEntryTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void deleteEditablePhoneBookEntry(int EntryID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetPhoneControllerConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/GetPhoneControllerConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetPhoneControllerConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPhoneControllerEnum GetPhoneControllerConfiguration(int PhoneControllerID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AddPhoneControllerConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/AddPhoneControllerConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AddPhoneControllerConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int AddPhoneControllerConfiguration(int Period, int RescanInterval, System.DateTime StartTime);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ModifyPhoneControllerConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/ModifyPhoneControllerConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ModifyPhoneControllerConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ModifyPhoneControllerConfiguration(int PhoneControllerID, int Period, int RescanInterval, System.DateTime StartTime);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeletePhoneControllerConfiguration", ReplyAction="http://tempuri.org/IAdminFacade/DeletePhoneControllerConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeletePhoneControllerConfigurationTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeletePhoneControllerConfiguration(int PhoneControllerID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeletePhoneControllerAddressRange", ReplyAction="http://tempuri.org/IAdminFacade/DeletePhoneControllerAddressRangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeletePhoneControllerAddressRangeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeletePhoneControllerAddressRange(int PhoneControllerID, int AddressRangeId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AddPhoneControllerAddressRange", ReplyAction="http://tempuri.org/IAdminFacade/AddPhoneControllerAddressRangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AddPhoneControllerAddressRangeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void AddPhoneControllerAddressRange(int PhoneControllerID, string BeginAddress, string EndAddress, string FallBackPhoneMgr, int Id, string PhoneMgr);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeletePhoneControllerAddressRanges", ReplyAction="http://tempuri.org/IAdminFacade/DeletePhoneControllerAddressRangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeletePhoneControllerAddressRangesTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeletePhoneControllerAddressRanges(int PhoneControllerID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/ModifyPhoneControllerAddressRange", ReplyAction="http://tempuri.org/IAdminFacade/ModifyPhoneControllerAddressRangeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/ModifyPhoneControllerAddressRangeTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ModifyPhoneControllerAddressRange(int phoneControllerAddressRangeID, int phoneControllerID, string beginAddress, string endAddress, string fallBackPhoneMgr, int id, string phoneMgr);

        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAdminProfilesView", ReplyAction="http://tempuri.org/IAdminFacade/GetAdminProfilesViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAdminProfilesViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TAdminProfileEnum GetAdminProfilesView();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAdminUsersView", ReplyAction="http://tempuri.org/IAdminFacade/GetAdminUsersViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAdminUsersViewTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TAdminUserEnum GetAdminUsersView();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AddAdminUser", ReplyAction="http://tempuri.org/IAdminFacade/AddAdminUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AddAdminUserTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int AddAdminUser(string WindowsIdentitiy, int ProfileID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/AddAdminUserWitProfileName", ReplyAction="http://tempuri.org/IAdminFacade/AddAdminUserWitProfileNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/AddAdminUserWitProfileNameTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int AddAdminUserWitProfileName(string WindowsIdentitiy, string adminProfileName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/DeleteAdminUser", ReplyAction="http://tempuri.org/IAdminFacade/DeleteAdminUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/DeleteAdminUserTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteAdminUser(int AdminUserID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/SetAdminUserProfile", ReplyAction="http://tempuri.org/IAdminFacade/SetAdminUserProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/SetAdminUserProfileTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SetAdminUserProfile(int AdminUserID, int ProfileID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/FillFeatureList", ReplyAction="http://tempuri.org/IAdminFacade/FillFeatureListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/FillFeatureListTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string FillFeatureList(int UserID, ref TFeature[] Features);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByGroup", ReplyAction="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByGroupTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByGroup(int GroupID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByUser", ReplyAction="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByUserTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByUser(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByInternalNumber", ReplyAction="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByInternalNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetUsedSubstitutedNumbersByInternalNumberTExceptionFa" +
            "ult", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TUsedSubstitutionNumberEnum GetUsedSubstitutedNumbersByInternalNumber(int InternalNumberID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetChangeLogPeriods", ReplyAction="http://tempuri.org/IAdminFacade/GetChangeLogPeriodsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetChangeLogPeriodsTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TReportingPeriod[] GetChangeLogPeriods();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetChangeLog", ReplyAction="http://tempuri.org/IAdminFacade/GetChangeLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetChangeLogTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TChangeLogEnum GetChangeLog(System.DateTime start, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IAdminFacade/GetAndDeleteChangeLog", ReplyAction="http://tempuri.org/IAdminFacade/GetAndDeleteChangeLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IAdminFacade/GetAndDeleteChangeLogTExceptionFault", ProtectionLevel = System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TChangeLogEnum GetAndDeleteChangeLog(System.DateTime start, System.DateTime end);
    }
}

#pragma warning restore 1591
