namespace TorveRia.WSPortBundle {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TRoutedNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle")]
    [System.SerializableAttribute()]
    public class TRoutedNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRoutedNumberEnum.TRoutedNumberEntry[] RoutedNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRoutedNumberEnum.TRoutedNumberEntry[] RoutedNumbersEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRoutedNumberEnum.TRoutedNumberEntry[] RoutedNumbersDeletedEntries {
            get {
                return this.RoutedNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoutedNumbersDeletedEntriesField, value) != true)) {
                    this.RoutedNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("RoutedNumbersDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRoutedNumberEnum.TRoutedNumberEntry[] RoutedNumbersEntries {
            get {
                return this.RoutedNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoutedNumbersEntriesField, value) != true)) {
                    this.RoutedNumbersEntriesField = value;
                    this.RaisePropertyChanged("RoutedNumbersEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TRoutedNumberEnum.TRoutedNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle")]
        [System.SerializableAttribute()]
        public class TRoutedNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Enabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GrantAccessField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GrantAccess_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupRestrictionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupRestriction_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationRestrictionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationRestriction_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NoFurtherRetriesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NoFurtherRetries_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NumberFilterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NumberFilter_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Prefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_PriorityField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Priority_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_RetriesField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Retries_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RoutedNumbersEntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RoutedNumbersEntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SourceNumberRestrictionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SourceNumberRestriction_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TTimeSliceEnum m_TTimeSliceEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserRestrictionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserRestriction_Is_NullField;
            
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
            public bool m_Enabled {
                get {
                    return this.m_EnabledField;
                }
                set {
                    if ((this.m_EnabledField.Equals(value) != true)) {
                        this.m_EnabledField = value;
                        this.RaisePropertyChanged("m_Enabled");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Enabled_Is_Null {
                get {
                    return this.m_Enabled_Is_NullField;
                }
                set {
                    if ((this.m_Enabled_Is_NullField.Equals(value) != true)) {
                        this.m_Enabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_Enabled_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GrantAccess {
                get {
                    return this.m_GrantAccessField;
                }
                set {
                    if ((this.m_GrantAccessField.Equals(value) != true)) {
                        this.m_GrantAccessField = value;
                        this.RaisePropertyChanged("m_GrantAccess");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GrantAccess_Is_Null {
                get {
                    return this.m_GrantAccess_Is_NullField;
                }
                set {
                    if ((this.m_GrantAccess_Is_NullField.Equals(value) != true)) {
                        this.m_GrantAccess_Is_NullField = value;
                        this.RaisePropertyChanged("m_GrantAccess_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_GroupRestriction {
                get {
                    return this.m_GroupRestrictionField;
                }
                set {
                    if ((this.m_GroupRestrictionField.Equals(value) != true)) {
                        this.m_GroupRestrictionField = value;
                        this.RaisePropertyChanged("m_GroupRestriction");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupRestriction_Is_Null {
                get {
                    return this.m_GroupRestriction_Is_NullField;
                }
                set {
                    if ((this.m_GroupRestriction_Is_NullField.Equals(value) != true)) {
                        this.m_GroupRestriction_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupRestriction_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LocationRestriction {
                get {
                    return this.m_LocationRestrictionField;
                }
                set {
                    if ((this.m_LocationRestrictionField.Equals(value) != true)) {
                        this.m_LocationRestrictionField = value;
                        this.RaisePropertyChanged("m_LocationRestriction");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationRestriction_Is_Null {
                get {
                    return this.m_LocationRestriction_Is_NullField;
                }
                set {
                    if ((this.m_LocationRestriction_Is_NullField.Equals(value) != true)) {
                        this.m_LocationRestriction_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationRestriction_Is_Null");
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
            public int m_RoutedNumbersEntryID {
                get {
                    return this.m_RoutedNumbersEntryIDField;
                }
                set {
                    if ((this.m_RoutedNumbersEntryIDField.Equals(value) != true)) {
                        this.m_RoutedNumbersEntryIDField = value;
                        this.RaisePropertyChanged("m_RoutedNumbersEntryID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RoutedNumbersEntryID_Is_Null {
                get {
                    return this.m_RoutedNumbersEntryID_Is_NullField;
                }
                set {
                    if ((this.m_RoutedNumbersEntryID_Is_NullField.Equals(value) != true)) {
                        this.m_RoutedNumbersEntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_RoutedNumbersEntryID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_SourceNumberRestriction {
                get {
                    return this.m_SourceNumberRestrictionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SourceNumberRestrictionField, value) != true)) {
                        this.m_SourceNumberRestrictionField = value;
                        this.RaisePropertyChanged("m_SourceNumberRestriction");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SourceNumberRestriction_Is_Null {
                get {
                    return this.m_SourceNumberRestriction_Is_NullField;
                }
                set {
                    if ((this.m_SourceNumberRestriction_Is_NullField.Equals(value) != true)) {
                        this.m_SourceNumberRestriction_Is_NullField = value;
                        this.RaisePropertyChanged("m_SourceNumberRestriction_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TTimeSliceEnum m_TTimeSliceEnum {
                get {
                    return this.m_TTimeSliceEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TTimeSliceEnumField, value) != true)) {
                        this.m_TTimeSliceEnumField = value;
                        this.RaisePropertyChanged("m_TTimeSliceEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserRestriction {
                get {
                    return this.m_UserRestrictionField;
                }
                set {
                    if ((this.m_UserRestrictionField.Equals(value) != true)) {
                        this.m_UserRestrictionField = value;
                        this.RaisePropertyChanged("m_UserRestriction");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserRestriction_Is_Null {
                get {
                    return this.m_UserRestriction_Is_NullField;
                }
                set {
                    if ((this.m_UserRestriction_Is_NullField.Equals(value) != true)) {
                        this.m_UserRestriction_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserRestriction_Is_Null");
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
