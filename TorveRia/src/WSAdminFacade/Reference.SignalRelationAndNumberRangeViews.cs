namespace TorveRia.WSAdminFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public class TSignalRelationViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSignalRelationViewEnum.TSignalRelationViewEntry[] signalRelationViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSignalRelationViewEnum.TSignalRelationViewEntry[] signalRelationViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TSignalRelationViewEnum.TSignalRelationViewEntry[] SignalRelationViewDeletedEntries {
            get {
                return this.signalRelationViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.signalRelationViewDeletedEntriesField, value) != true)) {
                    this.signalRelationViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("SignalRelationViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TSignalRelationViewEnum.TSignalRelationViewEntry[] SignalRelationViewEntries {
            get {
                return this.signalRelationViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.signalRelationViewEntriesField, value) != true)) {
                    this.signalRelationViewEntriesField = value;
                    this.RaisePropertyChanged("SignalRelationViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationViewEnum.TSignalRelationViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public class TSignalRelationViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RelatedGroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RelatedGroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RelatedUserIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RelatedUserId_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SigRelIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SigRelID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalToField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SignalTo_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Type_Is_NullField;
            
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
            public int m_RelatedGroupID {
                get {
                    return this.m_RelatedGroupIDField;
                }
                set {
                    if ((this.m_RelatedGroupIDField.Equals(value) != true)) {
                        this.m_RelatedGroupIDField = value;
                        this.RaisePropertyChanged("m_RelatedGroupID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RelatedGroupID_Is_Null {
                get {
                    return this.m_RelatedGroupID_Is_NullField;
                }
                set {
                    if ((this.m_RelatedGroupID_Is_NullField.Equals(value) != true)) {
                        this.m_RelatedGroupID_Is_NullField = value;
                        this.RaisePropertyChanged("m_RelatedGroupID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_RelatedUserId {
                get {
                    return this.m_RelatedUserIdField;
                }
                set {
                    if ((this.m_RelatedUserIdField.Equals(value) != true)) {
                        this.m_RelatedUserIdField = value;
                        this.RaisePropertyChanged("m_RelatedUserId");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RelatedUserId_Is_Null {
                get {
                    return this.m_RelatedUserId_Is_NullField;
                }
                set {
                    if ((this.m_RelatedUserId_Is_NullField.Equals(value) != true)) {
                        this.m_RelatedUserId_Is_NullField = value;
                        this.RaisePropertyChanged("m_RelatedUserId_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SigRelID {
                get {
                    return this.m_SigRelIDField;
                }
                set {
                    if ((this.m_SigRelIDField.Equals(value) != true)) {
                        this.m_SigRelIDField = value;
                        this.RaisePropertyChanged("m_SigRelID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SigRelID_Is_Null {
                get {
                    return this.m_SigRelID_Is_NullField;
                }
                set {
                    if ((this.m_SigRelID_Is_NullField.Equals(value) != true)) {
                        this.m_SigRelID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SigRelID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalTo {
                get {
                    return this.m_SignalToField;
                }
                set {
                    if ((this.m_SignalToField.Equals(value) != true)) {
                        this.m_SignalToField = value;
                        this.RaisePropertyChanged("m_SignalTo");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SignalTo_Is_Null {
                get {
                    return this.m_SignalTo_Is_NullField;
                }
                set {
                    if ((this.m_SignalTo_Is_NullField.Equals(value) != true)) {
                        this.m_SignalTo_Is_NullField = value;
                        this.RaisePropertyChanged("m_SignalTo_Is_Null");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TNumberRangeAdminViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public class TNumberRangeAdminViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry[] numberRangeAdminViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry[] numberRangeAdminViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry[] NumberRangeAdminViewDeletedEntries {
            get {
                return this.numberRangeAdminViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.numberRangeAdminViewDeletedEntriesField, value) != true)) {
                    this.numberRangeAdminViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("NumberRangeAdminViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry[] NumberRangeAdminViewEntries {
            get {
                return this.numberRangeAdminViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.numberRangeAdminViewEntriesField, value) != true)) {
                    this.numberRangeAdminViewEntriesField = value;
                    this.RaisePropertyChanged("NumberRangeAdminViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TNumberRangeAdminViewEnum.TNumberRangeAdminViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public class TNumberRangeAdminViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AreaCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AreaCode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CountryCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CountryCode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_HeadNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HeadNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_NumberTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PortBundleNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PortNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortNumberRangeIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortNumberRangeID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RealmField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Realm_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TailNumberEndField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TailNumberEnd_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_TailNumberStartField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TailNumberStart_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_AreaCode {
                get {
                    return this.m_AreaCodeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AreaCodeField, value) != true)) {
                        this.m_AreaCodeField = value;
                        this.RaisePropertyChanged("m_AreaCode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AreaCode_Is_Null {
                get {
                    return this.m_AreaCode_Is_NullField;
                }
                set {
                    if ((this.m_AreaCode_Is_NullField.Equals(value) != true)) {
                        this.m_AreaCode_Is_NullField = value;
                        this.RaisePropertyChanged("m_AreaCode_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CountryCode {
                get {
                    return this.m_CountryCodeField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CountryCodeField, value) != true)) {
                        this.m_CountryCodeField = value;
                        this.RaisePropertyChanged("m_CountryCode");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CountryCode_Is_Null {
                get {
                    return this.m_CountryCode_Is_NullField;
                }
                set {
                    if ((this.m_CountryCode_Is_NullField.Equals(value) != true)) {
                        this.m_CountryCode_Is_NullField = value;
                        this.RaisePropertyChanged("m_CountryCode_Is_Null");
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
            public string m_HeadNumber {
                get {
                    return this.m_HeadNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_HeadNumberField, value) != true)) {
                        this.m_HeadNumberField = value;
                        this.RaisePropertyChanged("m_HeadNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_HeadNumber_Is_Null {
                get {
                    return this.m_HeadNumber_Is_NullField;
                }
                set {
                    if ((this.m_HeadNumber_Is_NullField.Equals(value) != true)) {
                        this.m_HeadNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_HeadNumber_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LocationID {
                get {
                    return this.m_LocationIDField;
                }
                set {
                    if ((this.m_LocationIDField.Equals(value) != true)) {
                        this.m_LocationIDField = value;
                        this.RaisePropertyChanged("m_LocationID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationID_Is_Null {
                get {
                    return this.m_LocationID_Is_NullField;
                }
                set {
                    if ((this.m_LocationID_Is_NullField.Equals(value) != true)) {
                        this.m_LocationID_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_NumberType {
                get {
                    return this.m_NumberTypeField;
                }
                set {
                    if ((this.m_NumberTypeField.Equals(value) != true)) {
                        this.m_NumberTypeField = value;
                        this.RaisePropertyChanged("m_NumberType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberType_Is_Null {
                get {
                    return this.m_NumberType_Is_NullField;
                }
                set {
                    if ((this.m_NumberType_Is_NullField.Equals(value) != true)) {
                        this.m_NumberType_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberType_Is_Null");
                    }
                }
            }
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PortBundleName {
                get {
                    return this.m_PortBundleNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PortBundleNameField, value) != true)) {
                        this.m_PortBundleNameField = value;
                        this.RaisePropertyChanged("m_PortBundleName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleName_Is_Null {
                get {
                    return this.m_PortBundleName_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleName_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleName_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortID {
                get {
                    return this.m_PortIDField;
                }
                set {
                    if ((this.m_PortIDField.Equals(value) != true)) {
                        this.m_PortIDField = value;
                        this.RaisePropertyChanged("m_PortID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortID_Is_Null {
                get {
                    return this.m_PortID_Is_NullField;
                }
                set {
                    if ((this.m_PortID_Is_NullField.Equals(value) != true)) {
                        this.m_PortID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PortName {
                get {
                    return this.m_PortNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PortNameField, value) != true)) {
                        this.m_PortNameField = value;
                        this.RaisePropertyChanged("m_PortName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortName_Is_Null {
                get {
                    return this.m_PortName_Is_NullField;
                }
                set {
                    if ((this.m_PortName_Is_NullField.Equals(value) != true)) {
                        this.m_PortName_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortName_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortNumberRangeID {
                get {
                    return this.m_PortNumberRangeIDField;
                }
                set {
                    if ((this.m_PortNumberRangeIDField.Equals(value) != true)) {
                        this.m_PortNumberRangeIDField = value;
                        this.RaisePropertyChanged("m_PortNumberRangeID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortNumberRangeID_Is_Null {
                get {
                    return this.m_PortNumberRangeID_Is_NullField;
                }
                set {
                    if ((this.m_PortNumberRangeID_Is_NullField.Equals(value) != true)) {
                        this.m_PortNumberRangeID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortNumberRangeID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Realm {
                get {
                    return this.m_RealmField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RealmField, value) != true)) {
                        this.m_RealmField = value;
                        this.RaisePropertyChanged("m_Realm");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Realm_Is_Null {
                get {
                    return this.m_Realm_Is_NullField;
                }
                set {
                    if ((this.m_Realm_Is_NullField.Equals(value) != true)) {
                        this.m_Realm_Is_NullField = value;
                        this.RaisePropertyChanged("m_Realm_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TailNumberEnd {
                get {
                    return this.m_TailNumberEndField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TailNumberEndField, value) != true)) {
                        this.m_TailNumberEndField = value;
                        this.RaisePropertyChanged("m_TailNumberEnd");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TailNumberEnd_Is_Null {
                get {
                    return this.m_TailNumberEnd_Is_NullField;
                }
                set {
                    if ((this.m_TailNumberEnd_Is_NullField.Equals(value) != true)) {
                        this.m_TailNumberEnd_Is_NullField = value;
                        this.RaisePropertyChanged("m_TailNumberEnd_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_TailNumberStart {
                get {
                    return this.m_TailNumberStartField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TailNumberStartField, value) != true)) {
                        this.m_TailNumberStartField = value;
                        this.RaisePropertyChanged("m_TailNumberStart");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TailNumberStart_Is_Null {
                get {
                    return this.m_TailNumberStart_Is_NullField;
                }
                set {
                    if ((this.m_TailNumberStart_Is_NullField.Equals(value) != true)) {
                        this.m_TailNumberStart_Is_NullField = value;
                        this.RaisePropertyChanged("m_TailNumberStart_Is_Null");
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
