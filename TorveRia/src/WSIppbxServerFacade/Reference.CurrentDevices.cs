namespace TorveRia.WSIppbxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TCurrentUserDeviceEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Ip" +
        "pbxServer")]
    public partial class TCurrentUserDeviceEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[] CurrentUserDevicesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCurrentUserDeviceEnum.TCurrentUserDeviceEntry[] CurrentUserDevicesEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public TCurrentUserDeviceEnum() {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCurrentUserDeviceEnum.TCurrentUserDeviceEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Ip" +
            "pbxServer")]
        public partial class TCurrentUserDeviceEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_CTIMasterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_CTIMaster_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Int32 m_DeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_DeviceType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_IPAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_IPAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LastSignOfLifeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_LastSignOfLife_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LoginTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_LoginTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MACAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_MACAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_Server_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Int32 m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_UserID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VersionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_Version_Is_NullField;
            
            private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_CTIMaster {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_CTIMaster_Is_Null {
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
            public System.Int32 m_DeviceType {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_DeviceType_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_EntryID_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_IPAddress_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LastSignOfLife {
                get {
                    return this.m_LastSignOfLifeField;
                }
                set {
                    if ((this.m_LastSignOfLifeField.Equals(value) != true)) {
                        this.m_LastSignOfLifeField = value;
                        this.RaisePropertyChanged("m_LastSignOfLife");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_LastSignOfLife_Is_Null {
                get {
                    return this.m_LastSignOfLife_Is_NullField;
                }
                set {
                    if ((this.m_LastSignOfLife_Is_NullField.Equals(value) != true)) {
                        this.m_LastSignOfLife_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastSignOfLife_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_LoginTime_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_MACAddress_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Server {
                get {
                    return this.m_ServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ServerField, value) != true)) {
                        this.m_ServerField = value;
                        this.RaisePropertyChanged("m_Server");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_Server_Is_Null {
                get {
                    return this.m_Server_Is_NullField;
                }
                set {
                    if ((this.m_Server_Is_NullField.Equals(value) != true)) {
                        this.m_Server_Is_NullField = value;
                        this.RaisePropertyChanged("m_Server_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Int32 m_UserID {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_UserID_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_Version_Is_Null {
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
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
                }
            }
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TCurrentPortDeviceEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Ip" +
        "pbxServer")]
    public partial class TCurrentPortDeviceEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCurrentPortDeviceEnum.TCurrentPortDeviceEntry[] CurrentPortDevicesDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TCurrentPortDeviceEnum.TCurrentPortDeviceEntry[] CurrentPortDevicesEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCurrentPortDeviceEnum.TCurrentPortDeviceEntry[] CurrentPortDevicesDeletedEntries {
            get {
                return this.CurrentPortDevicesDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentPortDevicesDeletedEntriesField, value) != true)) {
                    this.CurrentPortDevicesDeletedEntriesField = value;
                    this.RaisePropertyChanged("CurrentPortDevicesDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCurrentPortDeviceEnum.TCurrentPortDeviceEntry[] CurrentPortDevicesEntries {
            get {
                return this.CurrentPortDevicesEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentPortDevicesEntriesField, value) != true)) {
                    this.CurrentPortDevicesEntriesField = value;
                    this.RaisePropertyChanged("CurrentPortDevicesEntries");
                }
            }
        }
        public TCurrentPortDeviceEnum() {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCurrentPortDeviceEnum.TCurrentPortDeviceEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.Ip" +
            "pbxServer")]
        public partial class TCurrentPortDeviceEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_CTIMasterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_CTIMaster_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Int32 m_DeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_DeviceType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_EntryID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_IPAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_IPAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LastSignOfLifeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_LastSignOfLife_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LoginTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_LoginTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MACAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_MACAddress_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Int32 m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_ServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_Server_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VersionField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Boolean m_Version_Is_NullField;
            
            private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_CTIMaster {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_CTIMaster_Is_Null {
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
            public System.Int32 m_DeviceType {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_DeviceType_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_EntryID_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_IPAddress_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_LastSignOfLife {
                get {
                    return this.m_LastSignOfLifeField;
                }
                set {
                    if ((this.m_LastSignOfLifeField.Equals(value) != true)) {
                        this.m_LastSignOfLifeField = value;
                        this.RaisePropertyChanged("m_LastSignOfLife");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_LastSignOfLife_Is_Null {
                get {
                    return this.m_LastSignOfLife_Is_NullField;
                }
                set {
                    if ((this.m_LastSignOfLife_Is_NullField.Equals(value) != true)) {
                        this.m_LastSignOfLife_Is_NullField = value;
                        this.RaisePropertyChanged("m_LastSignOfLife_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_LoginTime_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_MACAddress_Is_Null {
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Int32 m_PortID {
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
            public System.Boolean m_PortID_Is_Null {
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
            public string m_Server {
                get {
                    return this.m_ServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_ServerField, value) != true)) {
                        this.m_ServerField = value;
                        this.RaisePropertyChanged("m_Server");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_Server_Is_Null {
                get {
                    return this.m_Server_Is_NullField;
                }
                set {
                    if ((this.m_Server_Is_NullField.Equals(value) != true)) {
                        this.m_Server_Is_NullField = value;
                        this.RaisePropertyChanged("m_Server_Is_Null");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Boolean m_Version_Is_Null {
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
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
                }
            }
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
