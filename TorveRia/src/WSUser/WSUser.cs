namespace TorveRia.WSUser {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TCurrentUserDeviceEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    [System.SerializableAttribute()]
    public partial class TCurrentUserDeviceEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[] CurrentUserDevicesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[] CurrentUserDevicesEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[] CurrentUserDevicesDeletedEntries {
            get {
                return this.CurrentUserDevicesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentUserDevicesDeletedEntriesField, value) != true)) {
                    this.CurrentUserDevicesDeletedEntriesField = value;
                    this.RaisePropertyChanged("CurrentUserDevicesDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[] CurrentUserDevicesEntries {
            get {
                return this.CurrentUserDevicesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentUserDevicesEntriesField, value) != true)) {
                    this.CurrentUserDevicesEntriesField = value;
                    this.RaisePropertyChanged("CurrentUserDevicesEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCurrentUserDeviceEnum.TCurrentUserDeviceEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        [System.SerializableAttribute()]
        public partial class TCurrentUserDeviceEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CTIMasterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CTIMaster_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_DeviceType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_IPAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_IPAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LoginTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MACAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MACAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VersionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Version_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CTIMaster {
                get {
                    return this.m_CTIMasterField;
                }
                set {
                    if ((this.m_CTIMasterField.Equals(value) != true)) {
                        this.m_CTIMasterField = value;
                        this.RaisePropertyChanged("m_CTIMaster");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CTIMaster_Is_Null {
                get {
                    return this.m_CTIMaster_Is_NullField;
                }
                set {
                    if ((this.m_CTIMaster_Is_NullField.Equals(value) != true)) {
                        this.m_CTIMaster_Is_NullField = value;
                        this.RaisePropertyChanged("m_CTIMaster_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_DeviceType {
                get {
                    return this.m_DeviceTypeField;
                }
                set {
                    if ((this.m_DeviceTypeField.Equals(value) != true)) {
                        this.m_DeviceTypeField = value;
                        this.RaisePropertyChanged("m_DeviceType");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_DeviceType_Is_Null {
                get {
                    return this.m_DeviceType_Is_NullField;
                }
                set {
                    if ((this.m_DeviceType_Is_NullField.Equals(value) != true)) {
                        this.m_DeviceType_Is_NullField = value;
                        this.RaisePropertyChanged("m_DeviceType_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_EntryID {
                get {
                    return this.m_EntryIDField;
                }
                set {
                    if ((this.m_EntryIDField.Equals(value) != true)) {
                        this.m_EntryIDField = value;
                        this.RaisePropertyChanged("m_EntryID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_EntryID_Is_Null {
                get {
                    return this.m_EntryID_Is_NullField;
                }
                set {
                    if ((this.m_EntryID_Is_NullField.Equals(value) != true)) {
                        this.m_EntryID_Is_NullField = value;
                        this.RaisePropertyChanged("m_EntryID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_IPAddress {
                get {
                    return this.m_IPAddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_IPAddressField, value) != true)) {
                        this.m_IPAddressField = value;
                        this.RaisePropertyChanged("m_IPAddress");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_IPAddress_Is_Null {
                get {
                    return this.m_IPAddress_Is_NullField;
                }
                set {
                    if ((this.m_IPAddress_Is_NullField.Equals(value) != true)) {
                        this.m_IPAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_IPAddress_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LoginTime {
                get {
                    return this.m_LoginTimeField;
                }
                set {
                    if ((this.m_LoginTimeField.Equals(value) != true)) {
                        this.m_LoginTimeField = value;
                        this.RaisePropertyChanged("m_LoginTime");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_LoginTime_Is_Null {
                get {
                    return this.m_LoginTime_Is_NullField;
                }
                set {
                    if ((this.m_LoginTime_Is_NullField.Equals(value) != true)) {
                        this.m_LoginTime_Is_NullField = value;
                        this.RaisePropertyChanged("m_LoginTime_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_MACAddress {
                get {
                    return this.m_MACAddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_MACAddressField, value) != true)) {
                        this.m_MACAddressField = value;
                        this.RaisePropertyChanged("m_MACAddress");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MACAddress_Is_Null {
                get {
                    return this.m_MACAddress_Is_NullField;
                }
                set {
                    if ((this.m_MACAddress_Is_NullField.Equals(value) != true)) {
                        this.m_MACAddress_Is_NullField = value;
                        this.RaisePropertyChanged("m_MACAddress_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    if ((this.m_UserIDField.Equals(value) != true)) {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null {
                get {
                    return this.m_UserID_Is_NullField;
                }
                set {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Version {
                get {
                    return this.m_VersionField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_VersionField, value) != true)) {
                        this.m_VersionField = value;
                        this.RaisePropertyChanged("m_Version");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Version_Is_Null {
                get {
                    return this.m_Version_Is_NullField;
                }
                set {
                    if ((this.m_Version_Is_NullField.Equals(value) != true)) {
                        this.m_Version_Is_NullField = value;
                        this.RaisePropertyChanged("m_Version_Is_Null");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TFaxForwardingEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    [System.SerializableAttribute()]
    public partial class TFaxForwardingEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxForwardingEnum.TFaxForwardingEntry[] FaxForwardingDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TFaxForwardingEnum.TFaxForwardingEntry[] FaxForwardingEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxForwardingEnum.TFaxForwardingEntry[] FaxForwardingDeletedEntries {
            get {
                return this.FaxForwardingDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxForwardingDeletedEntriesField, value) != true)) {
                    this.FaxForwardingDeletedEntriesField = value;
                    this.RaisePropertyChanged("FaxForwardingDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TFaxForwardingEnum.TFaxForwardingEntry[] FaxForwardingEntries {
            get {
                return this.FaxForwardingEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxForwardingEntriesField, value) != true)) {
                    this.FaxForwardingEntriesField = value;
                    this.RaisePropertyChanged("FaxForwardingEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TFaxForwardingEnum.TFaxForwardingEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        [System.SerializableAttribute()]
        public partial class TFaxForwardingEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_AddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Address_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_DataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Data_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_FaxForwardingIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_FaxForwardingID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_TypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Type_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Address {
                get {
                    return this.m_AddressField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_AddressField, value) != true)) {
                        this.m_AddressField = value;
                        this.RaisePropertyChanged("m_Address");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Address_Is_Null {
                get {
                    return this.m_Address_Is_NullField;
                }
                set {
                    if ((this.m_Address_Is_NullField.Equals(value) != true)) {
                        this.m_Address_Is_NullField = value;
                        this.RaisePropertyChanged("m_Address_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Data {
                get {
                    return this.m_DataField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_DataField, value) != true)) {
                        this.m_DataField = value;
                        this.RaisePropertyChanged("m_Data");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Data_Is_Null {
                get {
                    return this.m_Data_Is_NullField;
                }
                set {
                    if ((this.m_Data_Is_NullField.Equals(value) != true)) {
                        this.m_Data_Is_NullField = value;
                        this.RaisePropertyChanged("m_Data_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_FaxForwardingID {
                get {
                    return this.m_FaxForwardingIDField;
                }
                set {
                    if ((this.m_FaxForwardingIDField.Equals(value) != true)) {
                        this.m_FaxForwardingIDField = value;
                        this.RaisePropertyChanged("m_FaxForwardingID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_FaxForwardingID_Is_Null {
                get {
                    return this.m_FaxForwardingID_Is_NullField;
                }
                set {
                    if ((this.m_FaxForwardingID_Is_NullField.Equals(value) != true)) {
                        this.m_FaxForwardingID_Is_NullField = value;
                        this.RaisePropertyChanged("m_FaxForwardingID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public short m_Type {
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    if ((this.m_UserIDField.Equals(value) != true)) {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null {
                get {
                    return this.m_UserID_Is_NullField;
                }
                set {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TInternalNumberEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    [System.SerializableAttribute()]
    public partial class TInternalNumberEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersDeletedEntries {
            get {
                return this.InternalNumbersDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersDeletedEntriesField, value) != true)) {
                    this.InternalNumbersDeletedEntriesField = value;
                    this.RaisePropertyChanged("InternalNumbersDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TInternalNumberEnum.TInternalNumberEntry[] InternalNumbersEntries {
            get {
                return this.InternalNumbersEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.InternalNumbersEntriesField, value) != true)) {
                    this.InternalNumbersEntriesField = value;
                    this.RaisePropertyChanged("InternalNumbersEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TInternalNumberEnum.TInternalNumberEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        [System.SerializableAttribute()]
        public partial class TInternalNumberEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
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
            private string m_NumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Number_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    if ((this.m_UserIDField.Equals(value) != true)) {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null {
                get {
                    return this.m_UserID_Is_NullField;
                }
                set {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TMembershipEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
    [System.SerializableAttribute()]
    public partial class TMembershipEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TMembershipEnum.TMembershipEntry[] MembershipDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TMembershipEnum.TMembershipEntry[] MembershipEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TMembershipEnum.TMembershipEntry[] MembershipDeletedEntries {
            get {
                return this.MembershipDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.MembershipDeletedEntriesField, value) != true)) {
                    this.MembershipDeletedEntriesField = value;
                    this.RaisePropertyChanged("MembershipDeletedEntries");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TMembershipEnum.TMembershipEntry[] MembershipEntries {
            get {
                return this.MembershipEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.MembershipEntriesField, value) != true)) {
                    this.MembershipEntriesField = value;
                    this.RaisePropertyChanged("MembershipEntries");
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TMembershipEnum.TMembershipEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Users")]
        [System.SerializableAttribute()]
        public partial class TMembershipEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_GroupIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_GroupID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PositionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Position_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_UserID_Is_NullField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_GroupID {
                get {
                    return this.m_GroupIDField;
                }
                set {
                    if ((this.m_GroupIDField.Equals(value) != true)) {
                        this.m_GroupIDField = value;
                        this.RaisePropertyChanged("m_GroupID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_GroupID_Is_Null {
                get {
                    return this.m_GroupID_Is_NullField;
                }
                set {
                    if ((this.m_GroupID_Is_NullField.Equals(value) != true)) {
                        this.m_GroupID_Is_NullField = value;
                        this.RaisePropertyChanged("m_GroupID_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_Position {
                get {
                    return this.m_PositionField;
                }
                set {
                    if ((this.m_PositionField.Equals(value) != true)) {
                        this.m_PositionField = value;
                        this.RaisePropertyChanged("m_Position");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Position_Is_Null {
                get {
                    return this.m_Position_Is_NullField;
                }
                set {
                    if ((this.m_Position_Is_NullField.Equals(value) != true)) {
                        this.m_Position_Is_NullField = value;
                        this.RaisePropertyChanged("m_Position_Is_Null");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID {
                get {
                    return this.m_UserIDField;
                }
                set {
                    if ((this.m_UserIDField.Equals(value) != true)) {
                        this.m_UserIDField = value;
                        this.RaisePropertyChanged("m_UserID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_UserID_Is_Null {
                get {
                    return this.m_UserID_Is_NullField;
                }
                set {
                    if ((this.m_UserID_Is_NullField.Equals(value) != true)) {
                        this.m_UserID_Is_NullField = value;
                        this.RaisePropertyChanged("m_UserID_Is_Null");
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
