namespace TorveRia.WSAdminFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TInternalAndExternalNumbersViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TChangeLogEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUserAdminView1Enum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TGroupAdminView1Enum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TTrunkGroupAdminView1Enum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TTrunkAdminView1Enum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TSignalRelationViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TNumberRangeAdminViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TNumberMappingAdminViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TRoutingTableAdminView1Enum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TAutomaticRoutingTableAdminViewEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TActiveCallEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TSignalRelationEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TSignalRelationsAggregatedTypeEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TSIDNTAccountEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPhoneControllerEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TPhoneControllerAddressRangeEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TAdminProfileEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TAdminUserEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TUsedSubstitutionNumberEnum))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TConnectedSiteEnum))]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TInternalAndExternalNumbersViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Admin")]
    public class TInternalAndExternalNumbersViewEnum : TorveRia.WSAdminFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry[] InternalAndExternalNumbersViewDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry[] InternalAndExternalNumbersViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry[] InternalAndExternalNumbersViewDeletedEntries {
            get {
                return this.InternalAndExternalNumbersViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalAndExternalNumbersViewDeletedEntriesField, value) != true)) {
                    this.InternalAndExternalNumbersViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("InternalAndExternalNumbersViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry[] InternalAndExternalNumbersViewEntries {
            get {
                return this.InternalAndExternalNumbersViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalAndExternalNumbersViewEntriesField, value) != true)) {
                    this.InternalAndExternalNumbersViewEntriesField = value;
                    this.RaisePropertyChanged("InternalAndExternalNumbersViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TInternalAndExternalNumbersViewEnum.TInternalAndExternalNumbersViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Admin")]
        public class TInternalAndExternalNumbersViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsInternalField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsInternal_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MasterServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MasterServer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SiteIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SiteID_Is_NullField;
            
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
            public bool m_IsInternal {
                get {
                    return this.m_IsInternalField;
                }
                set {
                    if ((this.m_IsInternalField.Equals(value) != true)) {
                        this.m_IsInternalField = value;
                        this.RaisePropertyChanged("m_IsInternal");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsInternal_Is_Null {
                get {
                    return this.m_IsInternal_Is_NullField;
                }
                set {
                    if ((this.m_IsInternal_Is_NullField.Equals(value) != true)) {
                        this.m_IsInternal_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsInternal_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_MasterServer {
                get {
                    return this.m_MasterServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_MasterServerField, value) != true)) {
                        this.m_MasterServerField = value;
                        this.RaisePropertyChanged("m_MasterServer");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MasterServer_Is_Null {
                get {
                    return this.m_MasterServer_Is_NullField;
                }
                set {
                    if ((this.m_MasterServer_Is_NullField.Equals(value) != true)) {
                        this.m_MasterServer_Is_NullField = value;
                        this.RaisePropertyChanged("m_MasterServer_Is_Null");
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Number {
                get {
                    return this.m_NumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberField, value) != true)) {
                        this.m_NumberField = value;
                        this.RaisePropertyChanged("m_Number");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_NumberID {
                get {
                    return this.m_NumberIDField;
                }
                set {
                    if ((this.m_NumberIDField.Equals(value) != true)) {
                        this.m_NumberIDField = value;
                        this.RaisePropertyChanged("m_NumberID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberID_Is_Null {
                get {
                    return this.m_NumberID_Is_NullField;
                }
                set {
                    if ((this.m_NumberID_Is_NullField.Equals(value) != true)) {
                        this.m_NumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Number_Is_Null {
                get {
                    return this.m_Number_Is_NullField;
                }
                set {
                    if ((this.m_Number_Is_NullField.Equals(value) != true)) {
                        this.m_Number_Is_NullField = value;
                        this.RaisePropertyChanged("m_Number_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SiteID {
                get {
                    return this.m_SiteIDField;
                }
                set {
                    if ((this.m_SiteIDField.Equals(value) != true)) {
                        this.m_SiteIDField = value;
                        this.RaisePropertyChanged("m_SiteID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SiteID_Is_Null {
                get {
                    return this.m_SiteID_Is_NullField;
                }
                set {
                    if ((this.m_SiteID_Is_NullField.Equals(value) != true)) {
                        this.m_SiteID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SiteID_Is_Null");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TChangeLogEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Admin")]
    public class TChangeLogEnum : TorveRia.WSAdminFacade.TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TChangeLogEnum.TChangeLogEntry[] ChangeLogDeletedEntriesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TChangeLogEnum.TChangeLogEntry[] ChangeLogEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TChangeLogEnum.TChangeLogEntry[] ChangeLogDeletedEntries {
            get {
                return this.ChangeLogDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangeLogDeletedEntriesField, value) != true)) {
                    this.ChangeLogDeletedEntriesField = value;
                    this.RaisePropertyChanged("ChangeLogDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TChangeLogEnum.TChangeLogEntry[] ChangeLogEntries {
            get {
                return this.ChangeLogEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangeLogEntriesField, value) != true)) {
                    this.ChangeLogEntriesField = value;
                    this.RaisePropertyChanged("ChangeLogEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TChangeLogEnum.TChangeLogEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Admin")]
        public class TChangeLogEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AttributeNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AttributeName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_BillingRelevantField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_BillingRelevant_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_DateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Date_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ItemNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ItemName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_KindField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Kind_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ModifiedValueField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ModifiedValue_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OriginalValueField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OriginalValue_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OwnerNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_UserField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_User_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AttributeName {
                get {
                    return this.m_AttributeNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AttributeNameField, value) != true)) {
                        this.m_AttributeNameField = value;
                        this.RaisePropertyChanged("m_AttributeName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AttributeName_Is_Null {
                get {
                    return this.m_AttributeName_Is_NullField;
                }
                set {
                    if ((this.m_AttributeName_Is_NullField.Equals(value) != true)) {
                        this.m_AttributeName_Is_NullField = value;
                        this.RaisePropertyChanged("m_AttributeName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_BillingRelevant {
                get {
                    return this.m_BillingRelevantField;
                }
                set {
                    if ((this.m_BillingRelevantField.Equals(value) != true)) {
                        this.m_BillingRelevantField = value;
                        this.RaisePropertyChanged("m_BillingRelevant");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_BillingRelevant_Is_Null {
                get {
                    return this.m_BillingRelevant_Is_NullField;
                }
                set {
                    if ((this.m_BillingRelevant_Is_NullField.Equals(value) != true)) {
                        this.m_BillingRelevant_Is_NullField = value;
                        this.RaisePropertyChanged("m_BillingRelevant_Is_Null");
                    }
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
            public System.DateTime m_Date {
                get {
                    return this.m_DateField;
                }
                set {
                    if ((this.m_DateField.Equals(value) != true)) {
                        this.m_DateField = value;
                        this.RaisePropertyChanged("m_Date");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Date_Is_Null {
                get {
                    return this.m_Date_Is_NullField;
                }
                set {
                    if ((this.m_Date_Is_NullField.Equals(value) != true)) {
                        this.m_Date_Is_NullField = value;
                        this.RaisePropertyChanged("m_Date_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ItemName {
                get {
                    return this.m_ItemNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ItemNameField, value) != true)) {
                        this.m_ItemNameField = value;
                        this.RaisePropertyChanged("m_ItemName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ItemName_Is_Null {
                get {
                    return this.m_ItemName_Is_NullField;
                }
                set {
                    if ((this.m_ItemName_Is_NullField.Equals(value) != true)) {
                        this.m_ItemName_Is_NullField = value;
                        this.RaisePropertyChanged("m_ItemName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_Kind {
                get {
                    return this.m_KindField;
                }
                set {
                    if ((this.m_KindField.Equals(value) != true)) {
                        this.m_KindField = value;
                        this.RaisePropertyChanged("m_Kind");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Kind_Is_Null {
                get {
                    return this.m_Kind_Is_NullField;
                }
                set {
                    if ((this.m_Kind_Is_NullField.Equals(value) != true)) {
                        this.m_Kind_Is_NullField = value;
                        this.RaisePropertyChanged("m_Kind_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_ModifiedValue {
                get {
                    return this.m_ModifiedValueField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ModifiedValueField, value) != true)) {
                        this.m_ModifiedValueField = value;
                        this.RaisePropertyChanged("m_ModifiedValue");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ModifiedValue_Is_Null {
                get {
                    return this.m_ModifiedValue_Is_NullField;
                }
                set {
                    if ((this.m_ModifiedValue_Is_NullField.Equals(value) != true)) {
                        this.m_ModifiedValue_Is_NullField = value;
                        this.RaisePropertyChanged("m_ModifiedValue_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_OriginalValue {
                get {
                    return this.m_OriginalValueField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OriginalValueField, value) != true)) {
                        this.m_OriginalValueField = value;
                        this.RaisePropertyChanged("m_OriginalValue");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OriginalValue_Is_Null {
                get {
                    return this.m_OriginalValue_Is_NullField;
                }
                set {
                    if ((this.m_OriginalValue_Is_NullField.Equals(value) != true)) {
                        this.m_OriginalValue_Is_NullField = value;
                        this.RaisePropertyChanged("m_OriginalValue_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_OwnerName {
                get {
                    return this.m_OwnerNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_OwnerNameField, value) != true)) {
                        this.m_OwnerNameField = value;
                        this.RaisePropertyChanged("m_OwnerName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OwnerName_Is_Null {
                get {
                    return this.m_OwnerName_Is_NullField;
                }
                set {
                    if ((this.m_OwnerName_Is_NullField.Equals(value) != true)) {
                        this.m_OwnerName_Is_NullField = value;
                        this.RaisePropertyChanged("m_OwnerName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_User {
                get {
                    return this.m_UserField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_UserField, value) != true)) {
                        this.m_UserField = value;
                        this.RaisePropertyChanged("m_User");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_User_Is_Null {
                get {
                    return this.m_User_Is_NullField;
                }
                set {
                    if ((this.m_User_Is_NullField.Equals(value) != true)) {
                        this.m_User_Is_NullField = value;
                        this.RaisePropertyChanged("m_User_Is_Null");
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
