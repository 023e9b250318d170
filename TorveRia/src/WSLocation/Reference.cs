namespace TorveRia.WSLocation {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TOrderBy", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    [System.SerializableAttribute()]
    public partial class TOrderBy : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TLocationEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Locations")]
    [System.SerializableAttribute()]
    public partial class TLocationEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TLocationEnum.TLocationEntry[] LocationsDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TLocationEnum.TLocationEntry[] LocationsEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TLocationEnum.TLocationEntry[] LocationsDeletedEntries {
            get {
                return this.LocationsDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationsDeletedEntriesField, value) != true)) {
                    this.LocationsDeletedEntriesField = value;
                    this.RaisePropertyChanged("LocationsDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TLocationEnum.TLocationEntry[] LocationsEntries {
            get {
                return this.LocationsEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationsEntriesField, value) != true)) {
                    this.LocationsEntriesField = value;
                    this.RaisePropertyChanged("LocationsEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TLocationEnum.TLocationEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Locations")]
        [System.SerializableAttribute()]
        public partial class TLocationEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AreaCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AreaCode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_BeginDayLightSavingTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_BeginDayLightSavingTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CountryCodeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CountryCode_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DayLightSavingTimeDeltaField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DayLightSavingTimeDelta_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DefaultPublicAccessPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DefaultPublicAccessPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DescriptionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Description_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_EndDayLightSavingTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EndDayLightSavingTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ExternalNumberIDForUndeliverableCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ExternalNumberIDForUndeliverableCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_InternalNumberIDForUndeliverableCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternalNumberIDForUndeliverableCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_InternationalCallPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_InternationalCallPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_LongDistCallPrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LongDistCallPrefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxInterlocationCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxInterlocationCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_SystemTimeZoneIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SystemTimeZoneID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private TPublicAccessPrefixEnum m_TPublicAccessPrefixEnumField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TimeZoneDeltaField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TimeZoneDelta_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TimeZoneIndexField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TimeZoneIndex_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UndeliverableCallNumberNeedsConfigurarionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UndeliverableCallNumberNeedsConfigurarion_Is_NullField;
            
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
            public System.DateTime m_BeginDayLightSavingTime {
                get {
                    return this.m_BeginDayLightSavingTimeField;
                }
                set {
                    if ((this.m_BeginDayLightSavingTimeField.Equals(value) != true)) {
                        this.m_BeginDayLightSavingTimeField = value;
                        this.RaisePropertyChanged("m_BeginDayLightSavingTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_BeginDayLightSavingTime_Is_Null {
                get {
                    return this.m_BeginDayLightSavingTime_Is_NullField;
                }
                set {
                    if ((this.m_BeginDayLightSavingTime_Is_NullField.Equals(value) != true)) {
                        this.m_BeginDayLightSavingTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_BeginDayLightSavingTime_Is_Null");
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
            public int m_DayLightSavingTimeDelta {
                get {
                    return this.m_DayLightSavingTimeDeltaField;
                }
                set {
                    if ((this.m_DayLightSavingTimeDeltaField.Equals(value) != true)) {
                        this.m_DayLightSavingTimeDeltaField = value;
                        this.RaisePropertyChanged("m_DayLightSavingTimeDelta");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DayLightSavingTimeDelta_Is_Null {
                get {
                    return this.m_DayLightSavingTimeDelta_Is_NullField;
                }
                set {
                    if ((this.m_DayLightSavingTimeDelta_Is_NullField.Equals(value) != true)) {
                        this.m_DayLightSavingTimeDelta_Is_NullField = value;
                        this.RaisePropertyChanged("m_DayLightSavingTimeDelta_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_DefaultPublicAccessPrefix {
                get {
                    return this.m_DefaultPublicAccessPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DefaultPublicAccessPrefixField, value) != true)) {
                        this.m_DefaultPublicAccessPrefixField = value;
                        this.RaisePropertyChanged("m_DefaultPublicAccessPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DefaultPublicAccessPrefix_Is_Null {
                get {
                    return this.m_DefaultPublicAccessPrefix_Is_NullField;
                }
                set {
                    if ((this.m_DefaultPublicAccessPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_DefaultPublicAccessPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_DefaultPublicAccessPrefix_Is_Null");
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
            public System.DateTime m_EndDayLightSavingTime {
                get {
                    return this.m_EndDayLightSavingTimeField;
                }
                set {
                    if ((this.m_EndDayLightSavingTimeField.Equals(value) != true)) {
                        this.m_EndDayLightSavingTimeField = value;
                        this.RaisePropertyChanged("m_EndDayLightSavingTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EndDayLightSavingTime_Is_Null {
                get {
                    return this.m_EndDayLightSavingTime_Is_NullField;
                }
                set {
                    if ((this.m_EndDayLightSavingTime_Is_NullField.Equals(value) != true)) {
                        this.m_EndDayLightSavingTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_EndDayLightSavingTime_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ExternalNumberIDForUndeliverableCalls {
                get {
                    return this.m_ExternalNumberIDForUndeliverableCallsField;
                }
                set {
                    if ((this.m_ExternalNumberIDForUndeliverableCallsField.Equals(value) != true)) {
                        this.m_ExternalNumberIDForUndeliverableCallsField = value;
                        this.RaisePropertyChanged("m_ExternalNumberIDForUndeliverableCalls");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ExternalNumberIDForUndeliverableCalls_Is_Null {
                get {
                    return this.m_ExternalNumberIDForUndeliverableCalls_Is_NullField;
                }
                set {
                    if ((this.m_ExternalNumberIDForUndeliverableCalls_Is_NullField.Equals(value) != true)) {
                        this.m_ExternalNumberIDForUndeliverableCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_ExternalNumberIDForUndeliverableCalls_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_InternalNumberIDForUndeliverableCalls {
                get {
                    return this.m_InternalNumberIDForUndeliverableCallsField;
                }
                set {
                    if ((this.m_InternalNumberIDForUndeliverableCallsField.Equals(value) != true)) {
                        this.m_InternalNumberIDForUndeliverableCallsField = value;
                        this.RaisePropertyChanged("m_InternalNumberIDForUndeliverableCalls");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternalNumberIDForUndeliverableCalls_Is_Null {
                get {
                    return this.m_InternalNumberIDForUndeliverableCalls_Is_NullField;
                }
                set {
                    if ((this.m_InternalNumberIDForUndeliverableCalls_Is_NullField.Equals(value) != true)) {
                        this.m_InternalNumberIDForUndeliverableCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternalNumberIDForUndeliverableCalls_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_InternationalCallPrefix {
                get {
                    return this.m_InternationalCallPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_InternationalCallPrefixField, value) != true)) {
                        this.m_InternationalCallPrefixField = value;
                        this.RaisePropertyChanged("m_InternationalCallPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_InternationalCallPrefix_Is_Null {
                get {
                    return this.m_InternationalCallPrefix_Is_NullField;
                }
                set {
                    if ((this.m_InternationalCallPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_InternationalCallPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_InternationalCallPrefix_Is_Null");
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
            public string m_LongDistCallPrefix {
                get {
                    return this.m_LongDistCallPrefixField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_LongDistCallPrefixField, value) != true)) {
                        this.m_LongDistCallPrefixField = value;
                        this.RaisePropertyChanged("m_LongDistCallPrefix");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LongDistCallPrefix_Is_Null {
                get {
                    return this.m_LongDistCallPrefix_Is_NullField;
                }
                set {
                    if ((this.m_LongDistCallPrefix_Is_NullField.Equals(value) != true)) {
                        this.m_LongDistCallPrefix_Is_NullField = value;
                        this.RaisePropertyChanged("m_LongDistCallPrefix_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxInterlocationCalls {
                get {
                    return this.m_MaxInterlocationCallsField;
                }
                set {
                    if ((this.m_MaxInterlocationCallsField.Equals(value) != true)) {
                        this.m_MaxInterlocationCallsField = value;
                        this.RaisePropertyChanged("m_MaxInterlocationCalls");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxInterlocationCalls_Is_Null {
                get {
                    return this.m_MaxInterlocationCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxInterlocationCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxInterlocationCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxInterlocationCalls_Is_Null");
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
            public string m_SystemTimeZoneID {
                get {
                    return this.m_SystemTimeZoneIDField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_SystemTimeZoneIDField, value) != true)) {
                        this.m_SystemTimeZoneIDField = value;
                        this.RaisePropertyChanged("m_SystemTimeZoneID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SystemTimeZoneID_Is_Null {
                get {
                    return this.m_SystemTimeZoneID_Is_NullField;
                }
                set {
                    if ((this.m_SystemTimeZoneID_Is_NullField.Equals(value) != true)) {
                        this.m_SystemTimeZoneID_Is_NullField = value;
                        this.RaisePropertyChanged("m_SystemTimeZoneID_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TPublicAccessPrefixEnum m_TPublicAccessPrefixEnum {
                get {
                    return this.m_TPublicAccessPrefixEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPublicAccessPrefixEnumField, value) != true)) {
                        this.m_TPublicAccessPrefixEnumField = value;
                        this.RaisePropertyChanged("m_TPublicAccessPrefixEnum");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TimeZoneDelta {
                get {
                    return this.m_TimeZoneDeltaField;
                }
                set {
                    if ((this.m_TimeZoneDeltaField.Equals(value) != true)) {
                        this.m_TimeZoneDeltaField = value;
                        this.RaisePropertyChanged("m_TimeZoneDelta");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TimeZoneDelta_Is_Null {
                get {
                    return this.m_TimeZoneDelta_Is_NullField;
                }
                set {
                    if ((this.m_TimeZoneDelta_Is_NullField.Equals(value) != true)) {
                        this.m_TimeZoneDelta_Is_NullField = value;
                        this.RaisePropertyChanged("m_TimeZoneDelta_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TimeZoneIndex {
                get {
                    return this.m_TimeZoneIndexField;
                }
                set {
                    if ((this.m_TimeZoneIndexField.Equals(value) != true)) {
                        this.m_TimeZoneIndexField = value;
                        this.RaisePropertyChanged("m_TimeZoneIndex");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TimeZoneIndex_Is_Null {
                get {
                    return this.m_TimeZoneIndex_Is_NullField;
                }
                set {
                    if ((this.m_TimeZoneIndex_Is_NullField.Equals(value) != true)) {
                        this.m_TimeZoneIndex_Is_NullField = value;
                        this.RaisePropertyChanged("m_TimeZoneIndex_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UndeliverableCallNumberNeedsConfigurarion {
                get {
                    return this.m_UndeliverableCallNumberNeedsConfigurarionField;
                }
                set {
                    if ((this.m_UndeliverableCallNumberNeedsConfigurarionField.Equals(value) != true)) {
                        this.m_UndeliverableCallNumberNeedsConfigurarionField = value;
                        this.RaisePropertyChanged("m_UndeliverableCallNumberNeedsConfigurarion");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UndeliverableCallNumberNeedsConfigurarion_Is_Null {
                get {
                    return this.m_UndeliverableCallNumberNeedsConfigurarion_Is_NullField;
                }
                set {
                    if ((this.m_UndeliverableCallNumberNeedsConfigurarion_Is_NullField.Equals(value) != true)) {
                        this.m_UndeliverableCallNumberNeedsConfigurarion_Is_NullField = value;
                        this.RaisePropertyChanged("m_UndeliverableCallNumberNeedsConfigurarion_Is_Null");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPublicAccessPrefixEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Locations")]
    [System.SerializableAttribute()]
    public partial class TPublicAccessPrefixEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] PublicAccessPrefixDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] PublicAccessPrefixEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] PublicAccessPrefixDeletedEntries {
            get {
                return this.PublicAccessPrefixDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicAccessPrefixDeletedEntriesField, value) != true)) {
                    this.PublicAccessPrefixDeletedEntriesField = value;
                    this.RaisePropertyChanged("PublicAccessPrefixDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[] PublicAccessPrefixEntries {
            get {
                return this.PublicAccessPrefixEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicAccessPrefixEntriesField, value) != true)) {
                    this.PublicAccessPrefixEntriesField = value;
                    this.RaisePropertyChanged("PublicAccessPrefixEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TPublicAccessPrefixEnum.TPublicAccessPrefixEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Locations")]
        [System.SerializableAttribute()]
        public partial class TPublicAccessPrefixEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PrefixField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Prefix_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PublicAccessPrefixIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PublicAccessPrefixID_Is_NullField;
            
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
            public int m_PublicAccessPrefixID {
                get {
                    return this.m_PublicAccessPrefixIDField;
                }
                set {
                    if ((this.m_PublicAccessPrefixIDField.Equals(value) != true)) {
                        this.m_PublicAccessPrefixIDField = value;
                        this.RaisePropertyChanged("m_PublicAccessPrefixID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PublicAccessPrefixID_Is_Null {
                get {
                    return this.m_PublicAccessPrefixID_Is_NullField;
                }
                set {
                    if ((this.m_PublicAccessPrefixID_Is_NullField.Equals(value) != true)) {
                        this.m_PublicAccessPrefixID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PublicAccessPrefixID_Is_Null");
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
