#pragma warning disable 1591

namespace TorveRia.WSGroup {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPublicNumbersWithOwnersViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
    public class TPublicNumbersWithOwnersViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPublicNumbersWithOwnersViewEntry[] PublicNumbersWithOwnersViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPublicNumbersWithOwnersViewEntry[] PublicNumbersWithOwnersViewEntriesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublicNumbersWithOwnersViewEntry[] PublicNumbersWithOwnersViewDeletedEntries {
            get {
                return this.PublicNumbersWithOwnersViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicNumbersWithOwnersViewDeletedEntriesField, value) != true)) {
                    this.PublicNumbersWithOwnersViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("PublicNumbersWithOwnersViewDeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublicNumbersWithOwnersViewEntry[] PublicNumbersWithOwnersViewEntries {
            get {
                return this.PublicNumbersWithOwnersViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicNumbersWithOwnersViewEntriesField, value) != true)) {
                    this.PublicNumbersWithOwnersViewEntriesField = value;
                    this.RaisePropertyChanged("PublicNumbersWithOwnersViewEntries");
                }
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
        public class TPublicNumbersWithOwnersViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalHideField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalHide_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternalNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsGroupField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsGroup_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_OwnerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OwnerNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicHideField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicHide_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PublicNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumber_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalHide {
                get {
                    return this.m_InternalHideField;
                }
                set {
                    if ((this.m_InternalHideField.Equals(value) != true)) {
                        this.m_InternalHideField = value;
                        this.RaisePropertyChanged("m_InternalHide");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalHide_Is_Null {
                get {
                    return this.m_InternalHide_Is_NullField;
                }
                set {
                    if ((this.m_InternalHide_Is_NullField.Equals(value) != true)) {
                        this.m_InternalHide_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalHide_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InternalNumber {
                get {
                    return this.m_InternalNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InternalNumberField, value) != true)) {
                        this.m_InternalNumberField = value;
                        this.RaisePropertyChanged("m_InternalNumber");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_InternalNumberID {
                get {
                    return this.m_InternalNumberIDField;
                }
                set {
                    if ((this.m_InternalNumberIDField.Equals(value) != true)) {
                        this.m_InternalNumberIDField = value;
                        this.RaisePropertyChanged("m_InternalNumberID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumberID_Is_Null {
                get {
                    return this.m_InternalNumberID_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumberID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumber_Is_Null {
                get {
                    return this.m_InternalNumber_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumber_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumber_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsGroup {
                get {
                    return this.m_IsGroupField;
                }
                set {
                    if ((this.m_IsGroupField.Equals(value) != true)) {
                        this.m_IsGroupField = value;
                        this.RaisePropertyChanged("m_IsGroup");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsGroup_Is_Null {
                get {
                    return this.m_IsGroup_Is_NullField;
                }
                set {
                    if ((this.m_IsGroup_Is_NullField.Equals(value) != true)) {
                        this.m_IsGroup_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsGroup_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_OwnerID {
                get {
                    return this.m_OwnerIDField;
                }
                set {
                    if ((this.m_OwnerIDField.Equals(value) != true)) {
                        this.m_OwnerIDField = value;
                        this.RaisePropertyChanged("m_OwnerID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OwnerID_Is_Null {
                get {
                    return this.m_OwnerID_Is_NullField;
                }
                set {
                    if ((this.m_OwnerID_Is_NullField.Equals(value) != true)) {
                        this.m_OwnerID_Is_NullField = value;
                        this.RaisePropertyChanged("m_OwnerID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicHide {
                get {
                    return this.m_PublicHideField;
                }
                set {
                    if ((this.m_PublicHideField.Equals(value) != true)) {
                        this.m_PublicHideField = value;
                        this.RaisePropertyChanged("m_PublicHide");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicHide_Is_Null {
                get {
                    return this.m_PublicHide_Is_NullField;
                }
                set {
                    if ((this.m_PublicHide_Is_NullField.Equals(value) != true)) {
                        this.m_PublicHide_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicHide_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PublicNumber {
                get {
                    return this.m_PublicNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PublicNumberField, value) != true)) {
                        this.m_PublicNumberField = value;
                        this.RaisePropertyChanged("m_PublicNumber");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PublicNumberID {
                get {
                    return this.m_PublicNumberIDField;
                }
                set {
                    if ((this.m_PublicNumberIDField.Equals(value) != true)) {
                        this.m_PublicNumberIDField = value;
                        this.RaisePropertyChanged("m_PublicNumberID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumberID_Is_Null {
                get {
                    return this.m_PublicNumberID_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumberID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumber_Is_Null {
                get {
                    return this.m_PublicNumber_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumber_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumber_Is_Null");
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

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TInternalNumbersWithOwnersViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
    public class TInternalNumbersWithOwnersViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalNumbersWithOwnersViewEntry[] InternalNumbersWithOwnersViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalNumbersWithOwnersViewEntry[] InternalNumbersWithOwnersViewEntriesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalNumbersWithOwnersViewEntry[] InternalNumbersWithOwnersViewDeletedEntries {
            get {
                return this.InternalNumbersWithOwnersViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersWithOwnersViewDeletedEntriesField, value) != true)) {
                    this.InternalNumbersWithOwnersViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("InternalNumbersWithOwnersViewDeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalNumbersWithOwnersViewEntry[] InternalNumbersWithOwnersViewEntries {
            get {
                return this.InternalNumbersWithOwnersViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersWithOwnersViewEntriesField, value) != true)) {
                    this.InternalNumbersWithOwnersViewEntriesField = value;
                    this.RaisePropertyChanged("InternalNumbersWithOwnersViewEntries");
                }
            }
        }

        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TInternalNumbersWithOwnersViewEnum.TInternalNumbersWithOwnersViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Groups")]
        public class TInternalNumbersWithOwnersViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_HideField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hide_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsFaxNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsFaxNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsGroupField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IsGroup_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_OwnerIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_OwnerNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_OwnerName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicNumberListField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicNumberList_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide {
                get {
                    return this.m_HideField;
                }
                set {
                    if ((this.m_HideField.Equals(value) != true)) {
                        this.m_HideField = value;
                        this.RaisePropertyChanged("m_Hide");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hide_Is_Null {
                get {
                    return this.m_Hide_Is_NullField;
                }
                set {
                    if ((this.m_Hide_Is_NullField.Equals(value) != true)) {
                        this.m_Hide_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hide_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_InternalNumberID {
                get {
                    return this.m_InternalNumberIDField;
                }
                set {
                    if ((this.m_InternalNumberIDField.Equals(value) != true)) {
                        this.m_InternalNumberIDField = value;
                        this.RaisePropertyChanged("m_InternalNumberID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumberID_Is_Null {
                get {
                    return this.m_InternalNumberID_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumberID_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumberID_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumberID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsFaxNumber {
                get {
                    return this.m_IsFaxNumberField;
                }
                set {
                    if ((this.m_IsFaxNumberField.Equals(value) != true)) {
                        this.m_IsFaxNumberField = value;
                        this.RaisePropertyChanged("m_IsFaxNumber");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsFaxNumber_Is_Null {
                get {
                    return this.m_IsFaxNumber_Is_NullField;
                }
                set {
                    if ((this.m_IsFaxNumber_Is_NullField.Equals(value) != true)) {
                        this.m_IsFaxNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsFaxNumber_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsGroup {
                get {
                    return this.m_IsGroupField;
                }
                set {
                    if ((this.m_IsGroupField.Equals(value) != true)) {
                        this.m_IsGroupField = value;
                        this.RaisePropertyChanged("m_IsGroup");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IsGroup_Is_Null {
                get {
                    return this.m_IsGroup_Is_NullField;
                }
                set {
                    if ((this.m_IsGroup_Is_NullField.Equals(value) != true)) {
                        this.m_IsGroup_Is_NullField = value;
                        this.RaisePropertyChanged("m_IsGroup_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_OwnerID {
                get {
                    return this.m_OwnerIDField;
                }
                set {
                    if ((this.m_OwnerIDField.Equals(value) != true)) {
                        this.m_OwnerIDField = value;
                        this.RaisePropertyChanged("m_OwnerID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_OwnerID_Is_Null {
                get {
                    return this.m_OwnerID_Is_NullField;
                }
                set {
                    if ((this.m_OwnerID_Is_NullField.Equals(value) != true)) {
                        this.m_OwnerID_Is_NullField = value;
                        this.RaisePropertyChanged("m_OwnerID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PublicNumberList {
                get {
                    return this.m_PublicNumberListField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PublicNumberListField, value) != true)) {
                        this.m_PublicNumberListField = value;
                        this.RaisePropertyChanged("m_PublicNumberList");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicNumberList_Is_Null {
                get {
                    return this.m_PublicNumberList_Is_NullField;
                }
                set {
                    if ((this.m_PublicNumberList_Is_NullField.Equals(value) != true)) {
                        this.m_PublicNumberList_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicNumberList_Is_Null");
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

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TValueList", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public class TValueList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TValueEntry[] valueListField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TValueEntry[] valueList {
            get {
                return this.valueListField;
            }
            set {
                if ((object.ReferenceEquals(this.valueListField, value) != true)) {
                    this.valueListField = value;
                    this.RaisePropertyChanged("valueList");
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

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TValueEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public class TValueEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiteIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteID {
            get {
                return this.SiteIDField;
            }
            set {
                if ((this.SiteIDField.Equals(value) != true)) {
                    this.SiteIDField = value;
                    this.RaisePropertyChanged("SiteID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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

#pragma warning restore 1591
