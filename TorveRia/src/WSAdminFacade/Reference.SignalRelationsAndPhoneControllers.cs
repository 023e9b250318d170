namespace TorveRia.WSAdminFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationsAggregatedTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    [System.SerializableAttribute()]
    public partial class TSignalRelationsAggregatedTypeEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAdminFacade.TSignalRelationsAggregatedTypeEnum.TSignalRelationsAggregatedTypeEntry[] SignalRelationsAggregatedTypeDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAdminFacade.TSignalRelationsAggregatedTypeEnum.TSignalRelationsAggregatedTypeEntry[] SignalRelationsAggregatedTypeEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAdminFacade.TSignalRelationsAggregatedTypeEnum.TSignalRelationsAggregatedTypeEntry[] SignalRelationsAggregatedTypeDeletedEntries {
            get {
                return this.SignalRelationsAggregatedTypeDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalRelationsAggregatedTypeDeletedEntriesField, value) != true)) {
                    this.SignalRelationsAggregatedTypeDeletedEntriesField = value;
                    this.RaisePropertyChanged("SignalRelationsAggregatedTypeDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAdminFacade.TSignalRelationsAggregatedTypeEnum.TSignalRelationsAggregatedTypeEntry[] SignalRelationsAggregatedTypeEntries {
            get {
                return this.SignalRelationsAggregatedTypeEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalRelationsAggregatedTypeEntriesField, value) != true)) {
                    this.SignalRelationsAggregatedTypeEntriesField = value;
                    this.RaisePropertyChanged("SignalRelationsAggregatedTypeEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationsAggregatedTypeEnum.TSignalRelationsAggregatedTypeEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        [System.SerializableAttribute()]
        public partial class TSignalRelationsAggregatedTypeEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToGroupIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToGroupId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToSiteIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToSiteId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SignalToUserIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToUserId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SiteIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SiteId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Type_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserId_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_GroupId {
                get {
                    return this.m_GroupIdField;
                }
                set {
                    if ((this.m_GroupIdField.Equals(value) != true)) {
                        this.m_GroupIdField = value;
                        this.RaisePropertyChanged("m_GroupId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupId_Is_Null {
                get {
                    return this.m_GroupId_Is_NullField;
                }
                set {
                    if ((this.m_GroupId_Is_NullField.Equals(value) != true)) {
                        this.m_GroupId_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToGroupId {
                get {
                    return this.m_SignalToGroupIdField;
                }
                set {
                    if ((this.m_SignalToGroupIdField.Equals(value) != true)) {
                        this.m_SignalToGroupIdField = value;
                        this.RaisePropertyChanged("m_SignalToGroupId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToGroupId_Is_Null {
                get {
                    return this.m_SignalToGroupId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToGroupId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToGroupId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToGroupId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToSiteId {
                get {
                    return this.m_SignalToSiteIdField;
                }
                set {
                    if ((this.m_SignalToSiteIdField.Equals(value) != true)) {
                        this.m_SignalToSiteIdField = value;
                        this.RaisePropertyChanged("m_SignalToSiteId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToSiteId_Is_Null {
                get {
                    return this.m_SignalToSiteId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToSiteId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToSiteId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToSiteId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SignalToUserId {
                get {
                    return this.m_SignalToUserIdField;
                }
                set {
                    if ((this.m_SignalToUserIdField.Equals(value) != true)) {
                        this.m_SignalToUserIdField = value;
                        this.RaisePropertyChanged("m_SignalToUserId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalToUserId_Is_Null {
                get {
                    return this.m_SignalToUserId_Is_NullField;
                }
                set {
                    if ((this.m_SignalToUserId_Is_NullField.Equals(value) != true)) {
                        this.m_SignalToUserId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalToUserId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SiteId {
                get {
                    return this.m_SiteIdField;
                }
                set {
                    if ((this.m_SiteIdField.Equals(value) != true)) {
                        this.m_SiteIdField = value;
                        this.RaisePropertyChanged("m_SiteId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SiteId_Is_Null {
                get {
                    return this.m_SiteId_Is_NullField;
                }
                set {
                    if ((this.m_SiteId_Is_NullField.Equals(value) != true)) {
                        this.m_SiteId_Is_NullField = value;
                        this.RaisePropertyChanged("m_SiteId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Type {
                get {
                    return this.m_TypeField;
                }
                set {
                    if ((this.m_TypeField.Equals(value) != true)) {
                        this.m_TypeField = value;
                        this.RaisePropertyChanged("m_Type");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Type_Is_Null {
                get {
                    return this.m_Type_Is_NullField;
                }
                set {
                    if ((this.m_Type_Is_NullField.Equals(value) != true)) {
                        this.m_Type_Is_NullField = value;
                        this.RaisePropertyChanged("m_Type_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserId {
                get {
                    return this.m_UserIdField;
                }
                set {
                    if ((this.m_UserIdField.Equals(value) != true)) {
                        this.m_UserIdField = value;
                        this.RaisePropertyChanged("m_UserId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserId_Is_Null {
                get {
                    return this.m_UserId_Is_NullField;
                }
                set {
                    if ((this.m_UserId_Is_NullField.Equals(value) != true)) {
                        this.m_UserId_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserId_Is_Null");
                    }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSIDNTAccountEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    [System.SerializableAttribute()]
    public partial class TSIDNTAccountEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry[] SIDNTAccountsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry[] SIDNTAccountsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry[] SIDNTAccountsDeletedEntries {
            get {
                return this.SIDNTAccountsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SIDNTAccountsDeletedEntriesField, value) != true)) {
                    this.SIDNTAccountsDeletedEntriesField = value;
                    this.RaisePropertyChanged("SIDNTAccountsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAdminFacade.TSIDNTAccountEnum.TSIDNTAccountEntry[] SIDNTAccountsEntries {
            get {
                return this.SIDNTAccountsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SIDNTAccountsEntriesField, value) != true)) {
                    this.SIDNTAccountsEntriesField = value;
                    this.RaisePropertyChanged("SIDNTAccountsEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TSIDNTAccountEnum.TSIDNTAccountEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        [System.SerializableAttribute()]
        public partial class TSIDNTAccountEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NTAccountField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NTAccount_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NTAccount {
                get {
                    return this.m_NTAccountField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NTAccountField, value) != true)) {
                        this.m_NTAccountField = value;
                        this.RaisePropertyChanged("m_NTAccount");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NTAccount_Is_Null {
                get {
                    return this.m_NTAccount_Is_NullField;
                }
                set {
                    if ((this.m_NTAccount_Is_NullField.Equals(value) != true)) {
                        this.m_NTAccount_Is_NullField = value;
                        this.RaisePropertyChanged("m_NTAccount_Is_Null");
                    }
                }
            }
            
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
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPhoneControllerEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    [System.SerializableAttribute()]
    public partial class TPhoneControllerEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry[] PhoneControllerDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry[] PhoneControllerEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry[] PhoneControllerDeletedEntries {
            get {
                return this.PhoneControllerDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneControllerDeletedEntriesField, value) != true)) {
                    this.PhoneControllerDeletedEntriesField = value;
                    this.RaisePropertyChanged("PhoneControllerDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveRia.WSAdminFacade.TPhoneControllerEnum.TPhoneControllerEntry[] PhoneControllerEntries {
            get {
                return this.PhoneControllerEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneControllerEntriesField, value) != true)) {
                    this.PhoneControllerEntriesField = value;
                    this.RaisePropertyChanged("PhoneControllerEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPhoneControllerEnum.TPhoneControllerEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        [System.SerializableAttribute()]
        public partial class TPhoneControllerEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PeriodField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Period_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PhoneControllerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PhoneControllerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RescanIntervalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RescanInterval_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_StartTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StartTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TorveRia.WSAdminFacade.TPhoneControllerAddressRangeEnum m_TPhoneControllerAddressRangeEnumField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Period {
                get {
                    return this.m_PeriodField;
                }
                set {
                    if ((this.m_PeriodField.Equals(value) != true)) {
                        this.m_PeriodField = value;
                        this.RaisePropertyChanged("m_Period");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Period_Is_Null {
                get {
                    return this.m_Period_Is_NullField;
                }
                set {
                    if ((this.m_Period_Is_NullField.Equals(value) != true)) {
                        this.m_Period_Is_NullField = value;
                        this.RaisePropertyChanged("m_Period_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PhoneControllerID {
                get {
                    return this.m_PhoneControllerIDField;
                }
                set {
                    if ((this.m_PhoneControllerIDField.Equals(value) != true)) {
                        this.m_PhoneControllerIDField = value;
                        this.RaisePropertyChanged("m_PhoneControllerID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PhoneControllerID_Is_Null {
                get {
                    return this.m_PhoneControllerID_Is_NullField;
                }
                set {
                    if ((this.m_PhoneControllerID_Is_NullField.Equals(value) != true)) {
                        this.m_PhoneControllerID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PhoneControllerID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RescanInterval {
                get {
                    return this.m_RescanIntervalField;
                }
                set {
                    if ((this.m_RescanIntervalField.Equals(value) != true)) {
                        this.m_RescanIntervalField = value;
                        this.RaisePropertyChanged("m_RescanInterval");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RescanInterval_Is_Null {
                get {
                    return this.m_RescanInterval_Is_NullField;
                }
                set {
                    if ((this.m_RescanInterval_Is_NullField.Equals(value) != true)) {
                        this.m_RescanInterval_Is_NullField = value;
                        this.RaisePropertyChanged("m_RescanInterval_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_StartTime {
                get {
                    return this.m_StartTimeField;
                }
                set {
                    if ((this.m_StartTimeField.Equals(value) != true)) {
                        this.m_StartTimeField = value;
                        this.RaisePropertyChanged("m_StartTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StartTime_Is_Null {
                get {
                    return this.m_StartTime_Is_NullField;
                }
                set {
                    if ((this.m_StartTime_Is_NullField.Equals(value) != true)) {
                        this.m_StartTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_StartTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TorveRia.WSAdminFacade.TPhoneControllerAddressRangeEnum m_TPhoneControllerAddressRangeEnum {
                get {
                    return this.m_TPhoneControllerAddressRangeEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPhoneControllerAddressRangeEnumField, value) != true)) {
                        this.m_TPhoneControllerAddressRangeEnumField = value;
                        this.RaisePropertyChanged("m_TPhoneControllerAddressRangeEnum");
                    }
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
}
