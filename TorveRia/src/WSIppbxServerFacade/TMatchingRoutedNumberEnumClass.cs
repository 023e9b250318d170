namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TMatchingRoutedNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxServer")]
    [System.SerializableAttribute()]
    public partial class TMatchingRoutedNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry[] MatchingRoutedNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry[] MatchingRoutedNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry[] MatchingRoutedNumbersDeletedEntries {
            get {
                return this.MatchingRoutedNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.MatchingRoutedNumbersDeletedEntriesField, value) != true)) {
                    this.MatchingRoutedNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("MatchingRoutedNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry[] MatchingRoutedNumbersEntries {
            get {
                return this.MatchingRoutedNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.MatchingRoutedNumbersEntriesField, value) != true)) {
                    this.MatchingRoutedNumbersEntriesField = value;
                    this.RaisePropertyChanged("MatchingRoutedNumbersEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.IppbxServer")]
        [System.SerializableAttribute()]
        public partial class TMatchingRoutedNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ItemIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ItemID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MatchTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MatchType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NoFurtherRetriesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NoFurtherRetries_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberAccessGrantedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberAccessGranted_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberFilterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberFilter_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PortAccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortAccessPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Prefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_PriorityField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Priority_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PublicAccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicAccessPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_RetriesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Retries_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RoutingAccessGrantedField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RoutingAccessGranted_Is_NullField;
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ItemID {
                get {
                    return this.m_ItemIDField;
                }
                set {
                    if ((this.m_ItemIDField.Equals(value) != true)) {
                        this.m_ItemIDField = value;
                        this.RaisePropertyChanged("m_ItemID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ItemID_Is_Null {
                get {
                    return this.m_ItemID_Is_NullField;
                }
                set {
                    if ((this.m_ItemID_Is_NullField.Equals(value) != true)) {
                        this.m_ItemID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ItemID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MatchType {
                get {
                    return this.m_MatchTypeField;
                }
                set {
                    if ((this.m_MatchTypeField.Equals(value) != true)) {
                        this.m_MatchTypeField = value;
                        this.RaisePropertyChanged("m_MatchType");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MatchType_Is_Null {
                get {
                    return this.m_MatchType_Is_NullField;
                }
                set {
                    if ((this.m_MatchType_Is_NullField.Equals(value) != true)) {
                        this.m_MatchType_Is_NullField = value;
                        this.RaisePropertyChanged("m_MatchType_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NoFurtherRetries {
                get {
                    return this.m_NoFurtherRetriesField;
                }
                set {
                    if ((this.m_NoFurtherRetriesField.Equals(value) != true)) {
                        this.m_NoFurtherRetriesField = value;
                        this.RaisePropertyChanged("m_NoFurtherRetries");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NoFurtherRetries_Is_Null {
                get {
                    return this.m_NoFurtherRetries_Is_NullField;
                }
                set {
                    if ((this.m_NoFurtherRetries_Is_NullField.Equals(value) != true)) {
                        this.m_NoFurtherRetries_Is_NullField = value;
                        this.RaisePropertyChanged("m_NoFurtherRetries_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberAccessGranted {
                get {
                    return this.m_NumberAccessGrantedField;
                }
                set {
                    if ((this.m_NumberAccessGrantedField.Equals(value) != true)) {
                        this.m_NumberAccessGrantedField = value;
                        this.RaisePropertyChanged("m_NumberAccessGranted");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberAccessGranted_Is_Null {
                get {
                    return this.m_NumberAccessGranted_Is_NullField;
                }
                set {
                    if ((this.m_NumberAccessGranted_Is_NullField.Equals(value) != true)) {
                        this.m_NumberAccessGranted_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberAccessGranted_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NumberFilter {
                get {
                    return this.m_NumberFilterField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NumberFilterField, value) != true)) {
                        this.m_NumberFilterField = value;
                        this.RaisePropertyChanged("m_NumberFilter");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NumberFilter_Is_Null {
                get {
                    return this.m_NumberFilter_Is_NullField;
                }
                set {
                    if ((this.m_NumberFilter_Is_NullField.Equals(value) != true)) {
                        this.m_NumberFilter_Is_NullField = value;
                        this.RaisePropertyChanged("m_NumberFilter_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_PortAccessPrefix {
                get {
                    return this.m_PortAccessPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PortAccessPrefixField, value) != true)) {
                        this.m_PortAccessPrefixField = value;
                        this.RaisePropertyChanged("m_PortAccessPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortAccessPrefix_Is_Null {
                get {
                    return this.m_PortAccessPrefix_Is_NullField;
                }
                set {
                    if ((this.m_PortAccessPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_PortAccessPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortAccessPrefix_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Prefix {
                get {
                    return this.m_PrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_PrefixField, value) != true)) {
                        this.m_PrefixField = value;
                        this.RaisePropertyChanged("m_Prefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Prefix_Is_Null {
                get {
                    return this.m_Prefix_Is_NullField;
                }
                set {
                    if ((this.m_Prefix_Is_NullField.Equals(value) != true)) {
                        this.m_Prefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_Prefix_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_Priority {
                get {
                    return this.m_PriorityField;
                }
                set {
                    if ((this.m_PriorityField.Equals(value) != true)) {
                        this.m_PriorityField = value;
                        this.RaisePropertyChanged("m_Priority");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Priority_Is_Null {
                get {
                    return this.m_Priority_Is_NullField;
                }
                set {
                    if ((this.m_Priority_Is_NullField.Equals(value) != true)) {
                        this.m_Priority_Is_NullField = value;
                        this.RaisePropertyChanged("m_Priority_Is_Null");
                    }
                }
            }
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_Retries {
                get {
                    return this.m_RetriesField;
                }
                set {
                    if ((this.m_RetriesField.Equals(value) != true)) {
                        this.m_RetriesField = value;
                        this.RaisePropertyChanged("m_Retries");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Retries_Is_Null {
                get {
                    return this.m_Retries_Is_NullField;
                }
                set {
                    if ((this.m_Retries_Is_NullField.Equals(value) != true)) {
                        this.m_Retries_Is_NullField = value;
                        this.RaisePropertyChanged("m_Retries_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RoutingAccessGranted {
                get {
                    return this.m_RoutingAccessGrantedField;
                }
                set {
                    if ((this.m_RoutingAccessGrantedField.Equals(value) != true)) {
                        this.m_RoutingAccessGrantedField = value;
                        this.RaisePropertyChanged("m_RoutingAccessGranted");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RoutingAccessGranted_Is_Null {
                get {
                    return this.m_RoutingAccessGranted_Is_NullField;
                }
                set {
                    if ((this.m_RoutingAccessGranted_Is_NullField.Equals(value) != true)) {
                        this.m_RoutingAccessGranted_Is_NullField = value;
                        this.RaisePropertyChanged("m_RoutingAccessGranted_Is_Null");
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
