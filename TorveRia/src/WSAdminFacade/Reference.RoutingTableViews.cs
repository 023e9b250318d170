namespace TorveRia.WSAdminFacade {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TRoutingTableAdminView1Enum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public partial class TRoutingTableAdminView1Enum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry[] RoutingTableAdminView1DeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry[] RoutingTableAdminView1EntriesField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry[] RoutingTableAdminView1DeletedEntries {
            get {
                return this.RoutingTableAdminView1DeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoutingTableAdminView1DeletedEntriesField, value) != true)) {
                    this.RoutingTableAdminView1DeletedEntriesField = value;
                    this.RaisePropertyChanged("RoutingTableAdminView1DeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry[] RoutingTableAdminView1Entries {
            get {
                return this.RoutingTableAdminView1EntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.RoutingTableAdminView1EntriesField, value) != true)) {
                    this.RoutingTableAdminView1EntriesField = value;
                    this.RaisePropertyChanged("RoutingTableAdminView1Entries");
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TRoutingTableAdminView1Enum.TRoutingTableAdminView1Entry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public partial class TRoutingTableAdminView1Entry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DayOfWeekField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DayOfWeek_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EnabledField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Enabled_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_EndMinOfDayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EndMinOfDay_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GrantAccessField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GrantAccess_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupRestrictionIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupRestrictionID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_GroupRestrictionNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupRestrictionName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationRestrictionIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationRestrictionID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LocationRestrictionNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationRestrictionName_Is_NullField;
            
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
            private string m_PortBundleNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleName_Is_NullField;
            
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
            private short m_StartMinOfDayField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_StartMinOfDay_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserRestrictionIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserRestrictionID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_UserRestrictionNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserRestrictionName_Is_NullField;

            /// <remarks/>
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
            public int m_DayOfWeek {
                get {
                    return this.m_DayOfWeekField;
                }
                set {
                    if ((this.m_DayOfWeekField.Equals(value) != true)) {
                        this.m_DayOfWeekField = value;
                        this.RaisePropertyChanged("m_DayOfWeek");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DayOfWeek_Is_Null {
                get {
                    return this.m_DayOfWeek_Is_NullField;
                }
                set {
                    if ((this.m_DayOfWeek_Is_NullField.Equals(value) != true)) {
                        this.m_DayOfWeek_Is_NullField = value;
                        this.RaisePropertyChanged("m_DayOfWeek_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_EndMinOfDay {
                get {
                    return this.m_EndMinOfDayField;
                }
                set {
                    if ((this.m_EndMinOfDayField.Equals(value) != true)) {
                        this.m_EndMinOfDayField = value;
                        this.RaisePropertyChanged("m_EndMinOfDay");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EndMinOfDay_Is_Null {
                get {
                    return this.m_EndMinOfDay_Is_NullField;
                }
                set {
                    if ((this.m_EndMinOfDay_Is_NullField.Equals(value) != true)) {
                        this.m_EndMinOfDay_Is_NullField = value;
                        this.RaisePropertyChanged("m_EndMinOfDay_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_GroupRestrictionID {
                get {
                    return this.m_GroupRestrictionIDField;
                }
                set {
                    if ((this.m_GroupRestrictionIDField.Equals(value) != true)) {
                        this.m_GroupRestrictionIDField = value;
                        this.RaisePropertyChanged("m_GroupRestrictionID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupRestrictionID_Is_Null {
                get {
                    return this.m_GroupRestrictionID_Is_NullField;
                }
                set {
                    if ((this.m_GroupRestrictionID_Is_NullField.Equals(value) != true)) {
                        this.m_GroupRestrictionID_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupRestrictionID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_GroupRestrictionName {
                get {
                    return this.m_GroupRestrictionNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_GroupRestrictionNameField, value) != true)) {
                        this.m_GroupRestrictionNameField = value;
                        this.RaisePropertyChanged("m_GroupRestrictionName");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupRestrictionName_Is_Null {
                get {
                    return this.m_GroupRestrictionName_Is_NullField;
                }
                set {
                    if ((this.m_GroupRestrictionName_Is_NullField.Equals(value) != true)) {
                        this.m_GroupRestrictionName_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupRestrictionName_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_LocationRestrictionID {
                get {
                    return this.m_LocationRestrictionIDField;
                }
                set {
                    if ((this.m_LocationRestrictionIDField.Equals(value) != true)) {
                        this.m_LocationRestrictionIDField = value;
                        this.RaisePropertyChanged("m_LocationRestrictionID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationRestrictionID_Is_Null {
                get {
                    return this.m_LocationRestrictionID_Is_NullField;
                }
                set {
                    if ((this.m_LocationRestrictionID_Is_NullField.Equals(value) != true)) {
                        this.m_LocationRestrictionID_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationRestrictionID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_LocationRestrictionName {
                get {
                    return this.m_LocationRestrictionNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LocationRestrictionNameField, value) != true)) {
                        this.m_LocationRestrictionNameField = value;
                        this.RaisePropertyChanged("m_LocationRestrictionName");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LocationRestrictionName_Is_Null {
                get {
                    return this.m_LocationRestrictionName_Is_NullField;
                }
                set {
                    if ((this.m_LocationRestrictionName_Is_NullField.Equals(value) != true)) {
                        this.m_LocationRestrictionName_Is_NullField = value;
                        this.RaisePropertyChanged("m_LocationRestrictionName_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_StartMinOfDay {
                get {
                    return this.m_StartMinOfDayField;
                }
                set {
                    if ((this.m_StartMinOfDayField.Equals(value) != true)) {
                        this.m_StartMinOfDayField = value;
                        this.RaisePropertyChanged("m_StartMinOfDay");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_StartMinOfDay_Is_Null {
                get {
                    return this.m_StartMinOfDay_Is_NullField;
                }
                set {
                    if ((this.m_StartMinOfDay_Is_NullField.Equals(value) != true)) {
                        this.m_StartMinOfDay_Is_NullField = value;
                        this.RaisePropertyChanged("m_StartMinOfDay_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserRestrictionID {
                get {
                    return this.m_UserRestrictionIDField;
                }
                set {
                    if ((this.m_UserRestrictionIDField.Equals(value) != true)) {
                        this.m_UserRestrictionIDField = value;
                        this.RaisePropertyChanged("m_UserRestrictionID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserRestrictionID_Is_Null {
                get {
                    return this.m_UserRestrictionID_Is_NullField;
                }
                set {
                    if ((this.m_UserRestrictionID_Is_NullField.Equals(value) != true)) {
                        this.m_UserRestrictionID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserRestrictionID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_UserRestrictionName {
                get {
                    return this.m_UserRestrictionNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_UserRestrictionNameField, value) != true)) {
                        this.m_UserRestrictionNameField = value;
                        this.RaisePropertyChanged("m_UserRestrictionName");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserRestrictionName_Is_Null {
                get {
                    return this.m_UserRestrictionName_Is_NullField;
                }
                set {
                    if ((this.m_UserRestrictionName_Is_NullField.Equals(value) != true)) {
                        this.m_UserRestrictionName_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserRestrictionName_Is_Null");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TAutomaticRoutingTableAdminViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public partial class TAutomaticRoutingTableAdminViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry[] AutomaticRoutingTableAdminViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry[] AutomaticRoutingTableAdminViewEntriesField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry[] AutomaticRoutingTableAdminViewDeletedEntries {
            get {
                return this.AutomaticRoutingTableAdminViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.AutomaticRoutingTableAdminViewDeletedEntriesField, value) != true)) {
                    this.AutomaticRoutingTableAdminViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("AutomaticRoutingTableAdminViewDeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry[] AutomaticRoutingTableAdminViewEntries {
            get {
                return this.AutomaticRoutingTableAdminViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.AutomaticRoutingTableAdminViewEntriesField, value) != true)) {
                    this.AutomaticRoutingTableAdminViewEntriesField = value;
                    this.RaisePropertyChanged("AutomaticRoutingTableAdminViewEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TAutomaticRoutingTableAdminViewEnum.TAutomaticRoutingTableAdminViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public partial class TAutomaticRoutingTableAdminViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_HopsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hops_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MasterServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MasterServer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;

            /// <remarks/>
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
            public int m_Hops {
                get {
                    return this.m_HopsField;
                }
                set {
                    if ((this.m_HopsField.Equals(value) != true)) {
                        this.m_HopsField = value;
                        this.RaisePropertyChanged("m_Hops");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Hops_Is_Null {
                get {
                    return this.m_Hops_Is_NullField;
                }
                set {
                    if ((this.m_Hops_Is_NullField.Equals(value) != true)) {
                        this.m_Hops_Is_NullField = value;
                        this.RaisePropertyChanged("m_Hops_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
