namespace TorveRia.WSPortManagerFacade {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DChannelNode", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public enum DChannelNode : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NT = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TE = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BuildInRoles", Namespace="http://schemas.datacontract.org/2004/07/SelneRioLib.Datamanager")]
    public enum BuildInRoles : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAdminRO = 0,
        
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAdminRW = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserSelf = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupRO = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupRW = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumberAdminRO = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumberAdminRW = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhonebookAdminRO = 7,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhonebookAdminRW = 8,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalPhonebookAdminRO = 9,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalPhonebookAdminRW = 10,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkAdminRO = 11,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkAdminRW = 12,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallAcceessAdminRO = 13,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallAccessAdminRW = 14,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FeatureProfileAdminRO = 15,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FeatureProfileAdminRW = 16,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdmin = 17,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocationAdminRO = 18,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocationAdminRW = 19,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirmwareAdminRO = 20,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FirmwareAdminRW = 21,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileRO = 22,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileRW = 23,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileAdminPrivateFiles = 24,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileList = 25,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemFileAdmin = 26,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserFilesRO = 27,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserFileRW = 28,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserFileList = 29,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseAdminRO = 30,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseAdminRW = 31,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiveCallsAdminRO = 32,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActiveCallsAdminRW = 33,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IpPbxServer = 34,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Admin = 35,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogOffUsers = 36,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogOffTrunks = 37,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerPropertyAdminRO = 38,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerPropertyAdminRW = 39,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonServerPropertyAdminRW = 40,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerDisableCallsLogins = 41,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel1 = 42,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel2 = 43,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel3 = 44,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel4 = 45,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel5 = 46,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecurityAdminLevel6 = 47,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportAdminRW = 48,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportAdminRO = 49,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerPropertyAdminRecRW = 50,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerPropertyAdminSipRW = 51,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForeignUserFilesRO = 52,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForeignUserFilesRW = 53,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeLogRO = 54,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxAdminRW = 55,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxAdminRO = 56,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecureValuesR = 57,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserAdminDel = 58,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConferenceRoomDel = 59,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeLogDel = 60,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerServerPropertyAdminRW = 61,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerLocationAdminRW = 62,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoutingTableRO = 63,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoutingTableRW = 64,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxChannelsRO = 65,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxChannelsRW = 66,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerFaxAdminRW = 67,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UploadGSEScript = 68,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallDetailsRecordRW = 69,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkGroupAdminRW = 70,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkPropertiesAdminRW = 71,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkNumberAdminRW = 72,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAdminRW = 73,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAdminRO = 74,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAdminSelf = 75,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxChannelAdminRW = 76,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallDetailSettingsRW = 77,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallDetailSettingsRO = 78,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrialTenantRO = 79,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrialTenantRW = 80,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UsageLimitationAdminRW = 81,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerAdminRW = 82,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScaleUnitAdmin = 83,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAssignmentRO = 84,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TenantAssignmentRW = 85,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemAdminScope = 86,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResellerAdminScope = 87,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasswordPolicyDisable = 88,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalCallDetailSettingsRW = 89,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExpertSettingsRO = 90,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceExpertSettingsRW = 91,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerExpertSettingsRW = 92,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlatformExpertSettingsRW = 93,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DnsRegistrationRW = 94,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkRecordingRW = 95,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkRecordingRO = 96,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkRecordingConfigurationRW = 97,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileDataLocationRW = 98,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaxValue = 99,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSPortManagerFacade.IPortManagerFacade")]
    public interface IPortManagerFacade {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/Ping", ReplyAction="http://tempuri.org/IPortManagerFacade/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IPortManagerFacade/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IPortManagerFacade/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IPortManagerFacade/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/CheckVersion", ReplyAction="http://tempuri.org/IPortManagerFacade/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/HasRole", ReplyAction="http://tempuri.org/IPortManagerFacade/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IPortManagerFacade/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IPortManagerFacade/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetServerRequestTimeOutTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/getValueLists", ReplyAction="http://tempuri.org/IPortManagerFacade/getValueListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/getValueListsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TValueList[] getValueLists(uint ValueLists);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetPortEnum", ReplyAction="http://tempuri.org/IPortManagerFacade/GetPortEnumResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetPortEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortEnum GetPortEnum(short PortBundleType, string Host);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetPortsByPortID", ReplyAction="http://tempuri.org/IPortManagerFacade/GetPortsByPortIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetPortsByPortIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPortEnum GetPortsByPortID(int PortID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetAllProviderProfiles", ReplyAction="http://tempuri.org/IPortManagerFacade/GetAllProviderProfilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetAllProviderProfilesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TProviderProfileEnum GetAllProviderProfiles();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetProviderProfileByID", ReplyAction="http://tempuri.org/IPortManagerFacade/GetProviderProfileByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetProviderProfileByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TProviderProfileEnum GetProviderProfileByID(string providerID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/WriteBoardConfiguation", ReplyAction="http://tempuri.org/IPortManagerFacade/WriteBoardConfiguationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/WriteBoardConfiguationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void WriteBoardConfiguation(string GatewayHostName, TGatewayBoardConfig BoardConfig);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetPortParameterStringValue", ReplyAction="http://tempuri.org/IPortManagerFacade/GetPortParameterStringValueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetPortParameterStringValueTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string GetPortParameterStringValue(int iPortID, string strParameterName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/GetPortParameterIntValue", ReplyAction="http://tempuri.org/IPortManagerFacade/GetPortParameterIntValueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetPortParameterIntValueTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetPortParameterIntValue(int iPortID, string strParameterName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/SetPortParameterIntValue", ReplyAction="http://tempuri.org/IPortManagerFacade/SetPortParameterIntValueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/SetPortParameterIntValueTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetPortParameterIntValue(int iPortID, string strParameterName, int iValue, int iDefaultValue);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/SetPortParameterStringValue", ReplyAction="http://tempuri.org/IPortManagerFacade/SetPortParameterStringValueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/SetPortParameterStringValueTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetPortParameterStringValue(int iPortID, string strParameterName, string strValue, string strDefaultValue);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/PortParameterDelete", ReplyAction="http://tempuri.org/IPortManagerFacade/PortParameterDeleteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/PortParameterDeleteTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void PortParameterDelete(int iPortID, string strParameterName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IPortManagerFacade/PortParameterExists", ReplyAction="http://tempuri.org/IPortManagerFacade/PortParameterExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/PortParameterExistsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool PortParameterExists(int iPortID, string strParameterName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IPortManagerFacade/GetPortLoginID", ReplyAction="http://tempuri.org/IPortManagerFacade/GetPortLoginIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPortManagerFacade/GetPortLoginIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions" +
            "", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Guid GetPortLoginID(int PortID);
    }
}
