namespace TorveRia.WSAdminFacade {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TTrunkAdminView1Enum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
    public class TTrunkAdminView1Enum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TTrunkAdminView1Entry[] TrunkAdminView1DeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TTrunkAdminView1Entry[] TrunkAdminView1EntriesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TTrunkAdminView1Entry[] TrunkAdminView1DeletedEntries {
            get {
                return this.TrunkAdminView1DeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.TrunkAdminView1DeletedEntriesField, value) != true)) {
                    this.TrunkAdminView1DeletedEntriesField = value;
                    this.RaisePropertyChanged("TrunkAdminView1DeletedEntries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TTrunkAdminView1Entry[] TrunkAdminView1Entries {
            get {
                return this.TrunkAdminView1EntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.TrunkAdminView1EntriesField, value) != true)) {
                    this.TrunkAdminView1EntriesField = value;
                    this.RaisePropertyChanged("TrunkAdminView1Entries");
                }
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TTrunkAdminView1Enum.TTrunkAdminView1Entry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.Admin")]
        public class TTrunkAdminView1Entry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_AccessProfileIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_AccessProfileID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG711_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG729Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecG729_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecT38Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CodecT38_Is_NullField;
            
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
            private string m_HostField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Host_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_LocationIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LocationID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LoginTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_LoginTime_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxIncommingCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxIncommingCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_MaxOutgoingCallsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_MaxOutgoingCalls_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Name_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private byte m_NonMatchingNumberBehaviorField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NonMatchingNumberBehavior_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_NonMatchingNumberCallingNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_NonMatchingNumberCallingNumber_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortBundleIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_PortBundleNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleName_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_PortBundleTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortBundleType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_RemoteServerField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RemoteServer_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SiteConnectionTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SiteConnectionType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SyncDataTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SyncDataType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_TransportDataTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_TransportDataType_Is_NullField;
            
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
            public int m_AccessProfileID {
                get {
                    return this.m_AccessProfileIDField;
                }
                set {
                    if ((this.m_AccessProfileIDField.Equals(value) != true)) {
                        this.m_AccessProfileIDField = value;
                        this.RaisePropertyChanged("m_AccessProfileID");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_AccessProfileID_Is_Null {
                get {
                    return this.m_AccessProfileID_Is_NullField;
                }
                set {
                    if ((this.m_AccessProfileID_Is_NullField.Equals(value) != true)) {
                        this.m_AccessProfileID_Is_NullField = value;
                        this.RaisePropertyChanged("m_AccessProfileID_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711 {
                get {
                    return this.m_CodecG711Field;
                }
                set {
                    if ((this.m_CodecG711Field.Equals(value) != true)) {
                        this.m_CodecG711Field = value;
                        this.RaisePropertyChanged("m_CodecG711");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_Is_Null {
                get {
                    return this.m_CodecG711_Is_NullField;
                }
                set {
                    if ((this.m_CodecG711_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG711_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG711_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG729 {
                get {
                    return this.m_CodecG729Field;
                }
                set {
                    if ((this.m_CodecG729Field.Equals(value) != true)) {
                        this.m_CodecG729Field = value;
                        this.RaisePropertyChanged("m_CodecG729");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG729_Is_Null {
                get {
                    return this.m_CodecG729_Is_NullField;
                }
                set {
                    if ((this.m_CodecG729_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG729_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG729_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecT38 {
                get {
                    return this.m_CodecT38Field;
                }
                set {
                    if ((this.m_CodecT38Field.Equals(value) != true)) {
                        this.m_CodecT38Field = value;
                        this.RaisePropertyChanged("m_CodecT38");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecT38_Is_Null {
                get {
                    return this.m_CodecT38_Is_NullField;
                }
                set {
                    if ((this.m_CodecT38_Is_NullField.Equals(value) != true)) {
                        this.m_CodecT38_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecT38_Is_Null");
                    }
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
            public string m_Host {
                get {
                    return this.m_HostField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_HostField, value) != true)) {
                        this.m_HostField = value;
                        this.RaisePropertyChanged("m_Host");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Host_Is_Null {
                get {
                    return this.m_Host_Is_NullField;
                }
                set {
                    if ((this.m_Host_Is_NullField.Equals(value) != true)) {
                        this.m_Host_Is_NullField = value;
                        this.RaisePropertyChanged("m_Host_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxCalls {
                get {
                    return this.m_MaxCallsField;
                }
                set {
                    if ((this.m_MaxCallsField.Equals(value) != true)) {
                        this.m_MaxCallsField = value;
                        this.RaisePropertyChanged("m_MaxCalls");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxCalls_Is_Null {
                get {
                    return this.m_MaxCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxCalls_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxIncommingCalls {
                get {
                    return this.m_MaxIncommingCallsField;
                }
                set {
                    if ((this.m_MaxIncommingCallsField.Equals(value) != true)) {
                        this.m_MaxIncommingCallsField = value;
                        this.RaisePropertyChanged("m_MaxIncommingCalls");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxIncommingCalls_Is_Null {
                get {
                    return this.m_MaxIncommingCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxIncommingCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxIncommingCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxIncommingCalls_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxOutgoingCalls {
                get {
                    return this.m_MaxOutgoingCallsField;
                }
                set {
                    if ((this.m_MaxOutgoingCallsField.Equals(value) != true)) {
                        this.m_MaxOutgoingCallsField = value;
                        this.RaisePropertyChanged("m_MaxOutgoingCalls");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxOutgoingCalls_Is_Null {
                get {
                    return this.m_MaxOutgoingCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxOutgoingCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxOutgoingCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxOutgoingCalls_Is_Null");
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
            public byte m_NonMatchingNumberBehavior {
                get {
                    return this.m_NonMatchingNumberBehaviorField;
                }
                set {
                    if ((this.m_NonMatchingNumberBehaviorField.Equals(value) != true)) {
                        this.m_NonMatchingNumberBehaviorField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberBehavior");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NonMatchingNumberBehavior_Is_Null {
                get {
                    return this.m_NonMatchingNumberBehavior_Is_NullField;
                }
                set {
                    if ((this.m_NonMatchingNumberBehavior_Is_NullField.Equals(value) != true)) {
                        this.m_NonMatchingNumberBehavior_Is_NullField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberBehavior_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NonMatchingNumberCallingNumber {
                get {
                    return this.m_NonMatchingNumberCallingNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_NonMatchingNumberCallingNumberField, value) != true)) {
                        this.m_NonMatchingNumberCallingNumberField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberCallingNumber");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NonMatchingNumberCallingNumber_Is_Null {
                get {
                    return this.m_NonMatchingNumberCallingNumber_Is_NullField;
                }
                set {
                    if ((this.m_NonMatchingNumberCallingNumber_Is_NullField.Equals(value) != true)) {
                        this.m_NonMatchingNumberCallingNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberCallingNumber_Is_Null");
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
            public short m_PortBundleType {
                get {
                    return this.m_PortBundleTypeField;
                }
                set {
                    if ((this.m_PortBundleTypeField.Equals(value) != true)) {
                        this.m_PortBundleTypeField = value;
                        this.RaisePropertyChanged("m_PortBundleType");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleType_Is_Null {
                get {
                    return this.m_PortBundleType_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleType_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleType_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleType_Is_Null");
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
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_RemoteServer {
                get {
                    return this.m_RemoteServerField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_RemoteServerField, value) != true)) {
                        this.m_RemoteServerField = value;
                        this.RaisePropertyChanged("m_RemoteServer");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RemoteServer_Is_Null {
                get {
                    return this.m_RemoteServer_Is_NullField;
                }
                set {
                    if ((this.m_RemoteServer_Is_NullField.Equals(value) != true)) {
                        this.m_RemoteServer_Is_NullField = value;
                        this.RaisePropertyChanged("m_RemoteServer_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SiteConnectionType {
                get {
                    return this.m_SiteConnectionTypeField;
                }
                set {
                    if ((this.m_SiteConnectionTypeField.Equals(value) != true)) {
                        this.m_SiteConnectionTypeField = value;
                        this.RaisePropertyChanged("m_SiteConnectionType");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SiteConnectionType_Is_Null {
                get {
                    return this.m_SiteConnectionType_Is_NullField;
                }
                set {
                    if ((this.m_SiteConnectionType_Is_NullField.Equals(value) != true)) {
                        this.m_SiteConnectionType_Is_NullField = value;
                        this.RaisePropertyChanged("m_SiteConnectionType_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SyncDataType {
                get {
                    return this.m_SyncDataTypeField;
                }
                set {
                    if ((this.m_SyncDataTypeField.Equals(value) != true)) {
                        this.m_SyncDataTypeField = value;
                        this.RaisePropertyChanged("m_SyncDataType");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SyncDataType_Is_Null {
                get {
                    return this.m_SyncDataType_Is_NullField;
                }
                set {
                    if ((this.m_SyncDataType_Is_NullField.Equals(value) != true)) {
                        this.m_SyncDataType_Is_NullField = value;
                        this.RaisePropertyChanged("m_SyncDataType_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TransportDataType {
                get {
                    return this.m_TransportDataTypeField;
                }
                set {
                    if ((this.m_TransportDataTypeField.Equals(value) != true)) {
                        this.m_TransportDataTypeField = value;
                        this.RaisePropertyChanged("m_TransportDataType");
                    }
                }
            }
            
            /// <remarks/>
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TransportDataType_Is_Null {
                get {
                    return this.m_TransportDataType_Is_NullField;
                }
                set {
                    if ((this.m_TransportDataType_Is_NullField.Equals(value) != true)) {
                        this.m_TransportDataType_Is_NullField = value;
                        this.RaisePropertyChanged("m_TransportDataType_Is_Null");
                    }
                }
            }
            
            /// <remarks/>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <remarks/>
            protected void RaisePropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                if ((propertyChanged != null)) {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
