namespace TorveRia.WSIppbxServerFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSyncPortsViewEnum", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxSe" +
        "rver")]
    public partial class TSyncPortsViewEnum : TEnum {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSyncPortsViewEnum.TSyncPortsViewEntry[] SyncPortsViewDeletedEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSyncPortsViewEnum.TSyncPortsViewEntry[] SyncPortsViewEntriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TSyncPortsViewEnum.TSyncPortsViewEntry[] SyncPortsViewDeletedEntries {
            get {
                return this.SyncPortsViewDeletedEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SyncPortsViewDeletedEntriesField, value) != true)) {
                    this.SyncPortsViewDeletedEntriesField = value;
                    this.RaisePropertyChanged("SyncPortsViewDeletedEntries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TSyncPortsViewEnum.TSyncPortsViewEntry[] SyncPortsViewEntries {
            get {
                return this.SyncPortsViewEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.SyncPortsViewEntriesField, value) != true)) {
                    this.SyncPortsViewEntriesField = value;
                    this.RaisePropertyChanged("SyncPortsViewEntries");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Runtime.Serialization.DataContractAttribute(Name="TSyncPortsViewEnum.TSyncPortsViewEntry", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport.IppbxSe" +
            "rver")]
        public partial class TSyncPortsViewEntry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_ConnectedIpPbxIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_ConnectedIpPbxID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_DataRowIdField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_HopsField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Hops_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_PortIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_PortID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_RoutingIpPbxIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_RoutingIpPbxID_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SiteConnectionTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SiteConnectionType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_SyncDataTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_SyncDataType_Is_NullField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private long m_TimestampField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_Timestamp_Is_NullField;
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_ConnectedIpPbxID {
                get {
                    return this.m_ConnectedIpPbxIDField;
                }
                set {
                    if ((this.m_ConnectedIpPbxIDField.Equals(value) != true)) {
                        this.m_ConnectedIpPbxIDField = value;
                        this.RaisePropertyChanged("m_ConnectedIpPbxID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_ConnectedIpPbxID_Is_Null {
                get {
                    return this.m_ConnectedIpPbxID_Is_NullField;
                }
                set {
                    if ((this.m_ConnectedIpPbxID_Is_NullField.Equals(value) != true)) {
                        this.m_ConnectedIpPbxID_Is_NullField = value;
                        this.RaisePropertyChanged("m_ConnectedIpPbxID_Is_Null");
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
            public int m_RoutingIpPbxID {
                get {
                    return this.m_RoutingIpPbxIDField;
                }
                set {
                    if ((this.m_RoutingIpPbxIDField.Equals(value) != true)) {
                        this.m_RoutingIpPbxIDField = value;
                        this.RaisePropertyChanged("m_RoutingIpPbxID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_RoutingIpPbxID_Is_Null {
                get {
                    return this.m_RoutingIpPbxID_Is_NullField;
                }
                set {
                    if ((this.m_RoutingIpPbxID_Is_NullField.Equals(value) != true)) {
                        this.m_RoutingIpPbxID_Is_NullField = value;
                        this.RaisePropertyChanged("m_RoutingIpPbxID_Is_Null");
                    }
                }
            }
            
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public long m_Timestamp {
                get {
                    return this.m_TimestampField;
                }
                set {
                    if ((this.m_TimestampField.Equals(value) != true)) {
                        this.m_TimestampField = value;
                        this.RaisePropertyChanged("m_Timestamp");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Timestamp_Is_Null {
                get {
                    return this.m_Timestamp_Is_NullField;
                }
                set {
                    if ((this.m_Timestamp_Is_NullField.Equals(value) != true)) {
                        this.m_Timestamp_Is_NullField = value;
                        this.RaisePropertyChanged("m_Timestamp_Is_Null");
                    }
                }
            }
            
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
