#pragma warning disable 1591

namespace TorveRia.WSConfigManager {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GlobalConfigEnumClient : System.ServiceModel.ClientBase<TorveRia.WSConfigManager.IGlobalConfigEnum>, TorveRia.WSConfigManager.IGlobalConfigEnum {
        
        public GlobalConfigEnumClient() {
        }
        
        public GlobalConfigEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GlobalConfigEnumClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GlobalConfigEnumClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GlobalConfigEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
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
        
        public void Clear(System.Guid RowId) {
            base.Channel.Clear(RowId);
        }
        
        public TorveRia.WSConfigManager.TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }
        
        public void CheckProfileFiles() {
            base.Channel.CheckProfileFiles();
        }
        
        public TorveRia.WSConfigManager.TInterest[] AddInterests(System.Guid SubscriberID, TorveRia.WSConfigManager.TInterest[] interests) {
            return base.Channel.AddInterests(SubscriberID, interests);
        }
        
        public void RemoveSubscriber(System.Guid SubscriberID) {
            base.Channel.RemoveSubscriber(SubscriberID);
        }
        
        public TorveRia.WSConfigManager.TInterest[] CheckSubscriberInterests(System.Guid SubscriberID) {
            return base.Channel.CheckSubscriberInterests(SubscriberID);
        }
        
        public void InitTriggers() {
            base.Channel.InitTriggers();
        }
        
        public void ReinitChangeTable() {
            base.Channel.ReinitChangeTable();
        }
        
        public void GrantRoleInstallAdministrator() {
            base.Channel.GrantRoleInstallAdministrator();
        }
        
        public void RevokeRoleInstallAdministrator() {
            base.Channel.RevokeRoleInstallAdministrator();
        }
        
        public void updateEntry(ref TorveRia.WSConfigManager.TGlobalConfigEnum.TGlobalConfigEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }
        
        public void updateEnum(ref TorveRia.WSConfigManager.TGlobalConfigEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }

        public void UpdateResellerGlobalConfigEntry(ResellerGlobalConfigEntry resellerGlobalConfigEntry) {
            base.Channel.UpdateResellerGlobalConfigEntry(resellerGlobalConfigEntry);
        }

        public TorveRia.WSConfigManager.TGlobalConfigEnum reloadEnum(ref TorveRia.WSConfigManager.TGlobalConfigEnum tEnum) {
            return base.Channel.reloadEnum(ref tEnum);
        }
        
        public TorveRia.WSConfigManager.TValueList[] getValueLists(uint ValueLists) {
            return base.Channel.getValueLists(ValueLists);
        }
        
        public TorveRia.WSConfigManager.TGlobalConfigEnum getEnum(System.Guid rowID) {
            return base.Channel.getEnum(rowID);
        }
        
        public TorveRia.WSConfigManager.TGlobalConfigEnum GetEnumReadOnly(System.Guid rowId) {
            return base.Channel.GetEnumReadOnly(rowId);
        }
        
        public int GetMaxRetentionDays() {
            return base.Channel.GetMaxRetentionDays();
        }

        public IpPbx.Configuration.Model.Info.MaxRetentions GetMaxRetentionDaysInfo()
        {
            return base.Channel.GetMaxRetentionDaysInfo();
        }

        public void WriteGlobalConfigItem(string section, string subsection, string key, object value) {
            base.Channel.WriteGlobalConfigItem(section, subsection, key, value);
        }
        
        public void WriteGlobalConfigBinaryItem(string section, string subsection, string key, byte[] value) {
            base.Channel.WriteGlobalConfigBinaryItem(section, subsection, key, value);
        }
        
        public object ReadGlobalConfigItem(string section, string subsection, string key) {
            return base.Channel.ReadGlobalConfigItem(section, subsection, key);
        }
        
        public byte[] ReadGlobalConfigBinaryItem(string section, string subsection, string key) {
            return base.Channel.ReadGlobalConfigBinaryItem(section, subsection, key);
        }
        
        public void DeleteGlobalConfigItem(string section, string subsection, string key) {
            base.Channel.DeleteGlobalConfigItem(section, subsection, key);
        }
        
        public string GetServerDataDirectoryUNC() {
            return base.Channel.GetServerDataDirectoryUNC();
        }
        
        public string GetUserRootDirectoryUNC() {
            return base.Channel.GetUserRootDirectoryUNC();
        }
        
        public bool ProcessCDSWorkItemListAndChangeNotificationSubscriptions(System.Guid SubScriberID, ref TorveRia.WSConfigManager.TInterest[] addInterests, System.Guid[] removeSubscriptionIDs, TorveRia.WSConfigManager.TCDSWorkItemList workItemList) {
            return base.Channel.ProcessCDSWorkItemListAndChangeNotificationSubscriptions(SubScriberID, ref addInterests, removeSubscriptionIDs, workItemList);
        }
        
        public bool ProcessCDSWorkItemList(TorveRia.WSConfigManager.TCDSWorkItemList workItemList) {
            return base.Channel.ProcessCDSWorkItemList(workItemList);
        }
        
        public string GetLicenseServer() {
            return base.Channel.GetLicenseServer();
        }
        
        public void SetLicenseServer(string server) {
            base.Channel.SetLicenseServer(server);
        }
        
        public int GetLicenseServerPort() {
            return base.Channel.GetLicenseServerPort();
        }
        
        public void SetLicenseServerPort(int port) {
            base.Channel.SetLicenseServerPort(port);
        }
        
        public void SetServerType(int type) {
            base.Channel.SetServerType(type);
        }
        
        public TorveRia.WSConfigManager.TServerPropertiesGeneralEnum GetServerPropertiesGeneralEnum() {
            return base.Channel.GetServerPropertiesGeneralEnum();
        }
        
        public TorveRia.WSConfigManager.TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry GetServerPropertiesGeneral() {
            return base.Channel.GetServerPropertiesGeneral();
        }
        
        public void SetServerPropertiesGeneral(TorveRia.WSConfigManager.TServerPropertiesGeneralEnum.TServerPropertiesGeneralEntry entry) {
            base.Channel.SetServerPropertiesGeneral(entry);
        }
        
        public TorveRia.WSConfigManager.TServerPropertiesRecordingEnum GetServerPropertiesRecordingEnum() {
            return base.Channel.GetServerPropertiesRecordingEnum();
        }
        
        public TorveRia.WSConfigManager.TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry GetServerPropertiesRecording() {
            return base.Channel.GetServerPropertiesRecording();
        }
        
        public void SetServerPropertiesRecording(TorveRia.WSConfigManager.TServerPropertiesRecordingEnum.TServerPropertiesRecordingEntry entry) {
            base.Channel.SetServerPropertiesRecording(entry);
        }
        
        public TorveRia.WSConfigManager.TServerPropertiesSipEnum GetServerPropertiesSipEnum() {
            return base.Channel.GetServerPropertiesSipEnum();
        }
        
        public TorveRia.WSConfigManager.TServerPropertiesSipEnum.TServerPropertiesSipEntry GetServerPropertiesSip() {
            return base.Channel.GetServerPropertiesSip();
        }
        
        public void SetServerPropertiesSip(TorveRia.WSConfigManager.TServerPropertiesSipEnum.TServerPropertiesSipEntry entry) {
            base.Channel.SetServerPropertiesSip(entry);
        }

        public IpPbx.Configuration.Model.Entities.RemoteConnectorConfig GetRemoteConnectorConfig()
        {
            return base.Channel.GetRemoteConnectorConfig();
        }

        public bool SaveRemoteConnectorConfig(IpPbx.Configuration.Model.Entities.RemoteConnectorConfig config)
        {
            return base.Channel.SaveRemoteConnectorConfig(config);
        }

        public IpPbx.Configuration.Model.Info.SystemConfigurationInfo GetSystemConfigurationInfo()
        {
            return base.Channel.GetSystemConfigurationInfo();
        }
    }
}

namespace TorveRia.WSAccessProfile {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TOrderBy", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public class TOrderBy : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ascendingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string columnNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ascending {
            get {
                return this.ascendingField;
            }
            set {
                if ((this.ascendingField.Equals(value) != true)) {
                    this.ascendingField = value;
                    this.RaisePropertyChanged("ascending");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string columnName {
            get {
                return this.columnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.columnNameField, value) != true)) {
                    this.columnNameField = value;
                    this.RaisePropertyChanged("columnName");
                }
            }
        }
        
        // The names of the older ASMX schema, which IpPbxCDSClientLib.WebAccessManagement writes.
        public string m_ColumnName {
            get { return this.columnName; }
            set { this.columnName = value; }
        }
        
        public TorveRia.WSAccessProfile.TOrderByDirection m_OrderDirection {
            get { return this.ascending ? TorveRia.WSAccessProfile.TOrderByDirection.eAscending : TorveRia.WSAccessProfile.TOrderByDirection.eDescending; }
            set { this.ascending = value == TorveRia.WSAccessProfile.TOrderByDirection.eAscending; }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TAccessProfileEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.AccessPr" +
        "ofiles")]
    public class TAccessProfileEnum : TorveRia.WSAccessProfile.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry[] AccessProfileDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry[] AccessProfileEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry[] AccessProfileDeletedEntries {
            get {
                return this.AccessProfileDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessProfileDeletedEntriesField, value) != true)) {
                    this.AccessProfileDeletedEntriesField = value;
                    this.RaisePropertyChanged("AccessProfileDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry[] AccessProfileEntries {
            get {
                return this.AccessProfileEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessProfileEntriesField, value) != true)) {
                    this.AccessProfileEntriesField = value;
                    this.RaisePropertyChanged("AccessProfileEntries");
                }
            }
        }
        
        // The lists of the older ASMX schema, which IpPbxCDSClientLib.WebAccessManagement reads.
        public TorveRia.WSAccessProfile.TAccessProfileEnum[] m_AccessProfileEnum { get; set; }
        
        public TorveRia.WSAccessProfile.TAccessProfileItemEnum[] m_AccessProfileItemEnum { get; set; }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TAccessProfileEnum.TAccessProfileEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.AccessPr" +
            "ofiles")]
        public class TAccessProfileEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TorveRia.WSAccessProfile.TAccessProfileItemEnum m_TAccessProfileItemEnumField;
            /// <summary>The extension data for this entity.</summary>
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <summary>The m_DataRowId data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId {
                get {
                    return this.m_DataRowIdField;
                }
                set {
                    if ((this.m_DataRowIdField.Equals(value) != true)) {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            /// <summary>The m_Description data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Description {
                get {
                    return this.m_DescriptionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DescriptionField, value) != true)) {
                        this.m_DescriptionField = value;
                        this.RaisePropertyChanged("m_Description");
                    }
                }
            }
            
            /// <summary>The m_Description_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Description_Is_Null {
                get {
                    return this.m_Description_Is_NullField;
                }
                set {
                    if ((this.m_Description_Is_NullField.Equals(value) != true)) {
                        this.m_Description_Is_NullField = value;
                        this.RaisePropertyChanged("m_Description_Is_Null");
                    }
                }
            }
            
            /// <summary>The m_Name data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Name {
                get {
                    return this.m_NameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NameField, value) != true)) {
                        this.m_NameField = value;
                        this.RaisePropertyChanged("m_Name");
                    }
                }
            }
            
            /// <summary>The m_Name_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Name_Is_Null {
                get {
                    return this.m_Name_Is_NullField;
                }
                set {
                    if ((this.m_Name_Is_NullField.Equals(value) != true)) {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged("m_Name_Is_Null");
                    }
                }
            }
            
            /// <summary>The m_ProfileID data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ProfileID {
                get {
                    return this.m_ProfileIDField;
                }
                set {
                    if ((this.m_ProfileIDField.Equals(value) != true)) {
                        this.m_ProfileIDField = value;
                        this.RaisePropertyChanged("m_ProfileID");
                    }
                }
            }
            
            /// <summary>The m_ProfileID_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileID_Is_Null {
                get {
                    return this.m_ProfileID_Is_NullField;
                }
                set {
                    if ((this.m_ProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileID_Is_Null");
                    }
                }
            }
            
            /// <summary>The m_TAccessProfileItemEnum data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TorveRia.WSAccessProfile.TAccessProfileItemEnum m_TAccessProfileItemEnum {
                get {
                    return this.m_TAccessProfileItemEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TAccessProfileItemEnumField, value) != true)) {
                        this.m_TAccessProfileItemEnumField = value;
                        this.RaisePropertyChanged("m_TAccessProfileItemEnum");
                    }
                }
            }
            /// <summary>Occurs when a property value changes.</summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>Raises the PropertyChanged event.</summary>
            /// <param name="propertyName">The property that has a new value.</param>
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TAccessProfileItemEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.AccessPr" +
        "ofiles")]
    public class TAccessProfileItemEnum : TorveRia.WSAccessProfile.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAccessProfile.TAccessProfileItemEnum.TAccessProfileItemEntry[] AccessProfileItemDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAccessProfile.TAccessProfileItemEnum.TAccessProfileItemEntry[] AccessProfileItemEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAccessProfile.TAccessProfileItemEnum.TAccessProfileItemEntry[] AccessProfileItemDeletedEntries {
            get {
                return this.AccessProfileItemDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessProfileItemDeletedEntriesField, value) != true)) {
                    this.AccessProfileItemDeletedEntriesField = value;
                    this.RaisePropertyChanged("AccessProfileItemDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAccessProfile.TAccessProfileItemEnum.TAccessProfileItemEntry[] AccessProfileItemEntries {
            get {
                return this.AccessProfileItemEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessProfileItemEntriesField, value) != true)) {
                    this.AccessProfileItemEntriesField = value;
                    this.RaisePropertyChanged("AccessProfileItemEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TAccessProfileItemEnum.TAccessProfileItemEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.AccessPr" +
            "ofiles")]
        public class TAccessProfileItemEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledPartyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CalledParty_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DenyField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Deny_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ProfileItemIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ProfileItemID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicAccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicAccessPrefix_Is_NullField;
            /// <summary>The extension data for this entity.</summary>
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <summary>The m_CalledParty data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CalledParty {
                get {
                    return this.m_CalledPartyField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CalledPartyField, value) != true)) {
                        this.m_CalledPartyField = value;
                        this.RaisePropertyChanged("m_CalledParty");
                    }
                }
            }
            
            /// <summary>The m_CalledParty_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CalledParty_Is_Null {
                get {
                    return this.m_CalledParty_Is_NullField;
                }
                set {
                    if ((this.m_CalledParty_Is_NullField.Equals(value) != true)) {
                        this.m_CalledParty_Is_NullField = value;
                        this.RaisePropertyChanged("m_CalledParty_Is_Null");
                    }
                }
            }
            
            /// <summary>The m_DataRowId data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId {
                get {
                    return this.m_DataRowIdField;
                }
                set {
                    if ((this.m_DataRowIdField.Equals(value) != true)) {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            /// <summary>The m_Deny data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Deny {
                get {
                    return this.m_DenyField;
                }
                set {
                    if ((this.m_DenyField.Equals(value) != true)) {
                        this.m_DenyField = value;
                        this.RaisePropertyChanged("m_Deny");
                    }
                }
            }
            
            /// <summary>The m_Deny_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Deny_Is_Null {
                get {
                    return this.m_Deny_Is_NullField;
                }
                set {
                    if ((this.m_Deny_Is_NullField.Equals(value) != true)) {
                        this.m_Deny_Is_NullField = value;
                        this.RaisePropertyChanged("m_Deny_Is_Null");
                    }
                }
            }
            
            /// <summary>The m_PortBundleID data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortBundleID {
                get {
                    return this.m_PortBundleIDField;
                }
                set {
                    if ((this.m_PortBundleIDField.Equals(value) != true)) {
                        this.m_PortBundleIDField = value;
                        this.RaisePropertyChanged("m_PortBundleID");
                    }
                }
            }
            
            /// <summary>The m_PortBundleID_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleID_Is_Null {
                get {
                    return this.m_PortBundleID_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleID_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleID_Is_Null");
                    }
                }
            }
            
            /// <summary>The m_ProfileID data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ProfileID {
                get {
                    return this.m_ProfileIDField;
                }
                set {
                    if ((this.m_ProfileIDField.Equals(value) != true)) {
                        this.m_ProfileIDField = value;
                        this.RaisePropertyChanged("m_ProfileID");
                    }
                }
            }
            
            /// <summary>The m_ProfileID_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileID_Is_Null {
                get {
                    return this.m_ProfileID_Is_NullField;
                }
                set {
                    if ((this.m_ProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileID_Is_Null");
                    }
                }
            }
            
            /// <summary>The m_ProfileItemID data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ProfileItemID {
                get {
                    return this.m_ProfileItemIDField;
                }
                set {
                    if ((this.m_ProfileItemIDField.Equals(value) != true)) {
                        this.m_ProfileItemIDField = value;
                        this.RaisePropertyChanged("m_ProfileItemID");
                    }
                }
            }
            
            /// <summary>The m_ProfileItemID_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ProfileItemID_Is_Null {
                get {
                    return this.m_ProfileItemID_Is_NullField;
                }
                set {
                    if ((this.m_ProfileItemID_Is_NullField.Equals(value) != true)) {
                        this.m_ProfileItemID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ProfileItemID_Is_Null");
                    }
                }
            }
            
            /// <summary>The m_PublicAccessPrefix data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PublicAccessPrefix {
                get {
                    return this.m_PublicAccessPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PublicAccessPrefixField, value) != true)) {
                        this.m_PublicAccessPrefixField = value;
                        this.RaisePropertyChanged("m_PublicAccessPrefix");
                    }
                }
            }
            
            /// <summary>The m_PublicAccessPrefix_Is_Null data member.</summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicAccessPrefix_Is_Null {
                get {
                    return this.m_PublicAccessPrefix_Is_NullField;
                }
                set {
                    if ((this.m_PublicAccessPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_PublicAccessPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicAccessPrefix_Is_Null");
                    }
                }
            }
            /// <summary>Occurs when a property value changes.</summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>Raises the PropertyChanged event.</summary>
            /// <param name="propertyName">The property that has a new value.</param>
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TAccessProfileEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TAccessProfileItemEnum))]
    public class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace TorveRia.WSAccessProfile {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccessProfileEnumClient : System.ServiceModel.ClientBase<TorveRia.WSAccessProfile.IAccessProfileEnum>, TorveRia.WSAccessProfile.IAccessProfileEnum {
        
        public AccessProfileEnumClient() {
        }
        
        public AccessProfileEnumClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccessProfileEnumClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccessProfileEnumClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccessProfileEnumClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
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
        
        public void Clear(System.Guid RowId) {
            base.Channel.Clear(RowId);
        }
        
        public TorveRia.WSAccessProfile.TOrderBy[] getOrderByList() {
            return base.Channel.getOrderByList();
        }
        
        public void updateEntry(ref TorveRia.WSAccessProfile.TAccessProfileEnum.TAccessProfileEntry entry, bool validateAndSave) {
            base.Channel.updateEntry(ref entry, validateAndSave);
        }
        
        public void updateEnum(ref TorveRia.WSAccessProfile.TAccessProfileEnum tEnum) {
            base.Channel.updateEnum(ref tEnum);
        }
        
        public void reloadEnum(ref TorveRia.WSAccessProfile.TAccessProfileEnum tEnum) {
            base.Channel.reloadEnum(ref tEnum);
        }
        
        public TorveRia.WSAccessProfile.TAccessProfileEnum getEnumByID(int ProfileID) {
            return base.Channel.getEnumByID(ProfileID);
        }
        
        public TorveRia.WSAccessProfile.TAccessProfileEnum getEnum(TorveRia.WSAccessProfile.TOrderBy[] orderByList) {
            return base.Channel.getEnum(orderByList);
        }
        
        public TorveRia.WSAccessProfile.TAccessProfileEnum GetEnumWithParams(TorveRia.WSAccessProfile.TOrderBy[] orderByList, bool readOnly) {
            return base.Channel.GetEnumWithParams(orderByList, readOnly);
        }
    }
}

namespace TorveRia.WSUserPhoneBook {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityID", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.CommonModu" +
        "les")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QualilifiedEntityID))]
    public class EntityID : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_iEntityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_iSiteIDField;
        
        public override int GetHashCode() { return m_iSiteID.GetHashCode() ^ m_iEntityID.GetHashCode(); }
        
        public override bool Equals(object obj) {
            if (obj is EntityID)
                return ((m_iEntityID == ((EntityID)obj).m_iEntityID) && (m_iSiteID == ((EntityID)obj).m_iSiteID));
            else
                return base.Equals(obj);
        }
        
        
        /// <summary>The extension data for this entity.</summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>The m_iEntityID data member.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_iEntityID {
            get {
                return this.m_iEntityIDField;
            }
            set {
                if ((this.m_iEntityIDField.Equals(value) != true)) {
                    this.m_iEntityIDField = value;
                    this.RaisePropertyChanged("m_iEntityID");
                }
            }
        }
        
        /// <summary>The m_iSiteID data member.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_iSiteID {
            get {
                return this.m_iSiteIDField;
            }
            set {
                if ((this.m_iSiteIDField.Equals(value) != true)) {
                    this.m_iSiteIDField = value;
                    this.RaisePropertyChanged("m_iSiteID");
                }
            }
        }
        /// <summary>Occurs when a property value changes.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>Raises the PropertyChanged event.</summary>
        /// <param name="propertyName">The property that has a new value.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
