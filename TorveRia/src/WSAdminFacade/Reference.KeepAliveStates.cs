namespace TorveRia.WSAdminFacade {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSClKeepAliveStates", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    [System.SerializableAttribute()]
    public class TSClKeepAliveStates : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] m_ServerIpAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] m_VersionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSClKeepAliveClientStates[] m_ascListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bConnectedToPeerServerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bIsMssField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bPeerServerAuthenticatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bSendKeepAliveMessagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sRemoteServerField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ushort m_u16PortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ushort m_u16RemoteServersPortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_u32ActiveSinceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_uNumConnectedClientsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_uTimeoutIntervalMilliSecondsField;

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
        public byte[] m_ServerIpAddress {
            get {
                return this.m_ServerIpAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ServerIpAddressField, value) != true)) {
                    this.m_ServerIpAddressField = value;
                    this.RaisePropertyChanged("m_ServerIpAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] m_Version {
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
        public TSClKeepAliveClientStates[] m_ascList {
            get {
                return this.m_ascListField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ascListField, value) != true)) {
                    this.m_ascListField = value;
                    this.RaisePropertyChanged("m_ascList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bActive {
            get {
                return this.m_bActiveField;
            }
            set {
                if ((this.m_bActiveField.Equals(value) != true)) {
                    this.m_bActiveField = value;
                    this.RaisePropertyChanged("m_bActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bConnectedToPeerServer {
            get {
                return this.m_bConnectedToPeerServerField;
            }
            set {
                if ((this.m_bConnectedToPeerServerField.Equals(value) != true)) {
                    this.m_bConnectedToPeerServerField = value;
                    this.RaisePropertyChanged("m_bConnectedToPeerServer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bIsMss {
            get {
                return this.m_bIsMssField;
            }
            set {
                if ((this.m_bIsMssField.Equals(value) != true)) {
                    this.m_bIsMssField = value;
                    this.RaisePropertyChanged("m_bIsMss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bPeerServerAuthenticated {
            get {
                return this.m_bPeerServerAuthenticatedField;
            }
            set {
                if ((this.m_bPeerServerAuthenticatedField.Equals(value) != true)) {
                    this.m_bPeerServerAuthenticatedField = value;
                    this.RaisePropertyChanged("m_bPeerServerAuthenticated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bSendKeepAliveMessages {
            get {
                return this.m_bSendKeepAliveMessagesField;
            }
            set {
                if ((this.m_bSendKeepAliveMessagesField.Equals(value) != true)) {
                    this.m_bSendKeepAliveMessagesField = value;
                    this.RaisePropertyChanged("m_bSendKeepAliveMessages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sRemoteServer {
            get {
                return this.m_sRemoteServerField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sRemoteServerField, value) != true)) {
                    this.m_sRemoteServerField = value;
                    this.RaisePropertyChanged("m_sRemoteServer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort m_u16Port {
            get {
                return this.m_u16PortField;
            }
            set {
                if ((this.m_u16PortField.Equals(value) != true)) {
                    this.m_u16PortField = value;
                    this.RaisePropertyChanged("m_u16Port");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort m_u16RemoteServersPort {
            get {
                return this.m_u16RemoteServersPortField;
            }
            set {
                if ((this.m_u16RemoteServersPortField.Equals(value) != true)) {
                    this.m_u16RemoteServersPortField = value;
                    this.RaisePropertyChanged("m_u16RemoteServersPort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_u32ActiveSince {
            get {
                return this.m_u32ActiveSinceField;
            }
            set {
                if ((this.m_u32ActiveSinceField.Equals(value) != true)) {
                    this.m_u32ActiveSinceField = value;
                    this.RaisePropertyChanged("m_u32ActiveSince");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_uNumConnectedClients {
            get {
                return this.m_uNumConnectedClientsField;
            }
            set {
                if ((this.m_uNumConnectedClientsField.Equals(value) != true)) {
                    this.m_uNumConnectedClientsField = value;
                    this.RaisePropertyChanged("m_uNumConnectedClients");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_uTimeoutIntervalMilliSeconds {
            get {
                return this.m_uTimeoutIntervalMilliSecondsField;
            }
            set {
                if ((this.m_uTimeoutIntervalMilliSecondsField.Equals(value) != true)) {
                    this.m_uTimeoutIntervalMilliSecondsField = value;
                    this.RaisePropertyChanged("m_uTimeoutIntervalMilliSeconds");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSClKeepAliveClientStates", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    [System.SerializableAttribute()]
    public class TSClKeepAliveClientStates : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] m_IpAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bBoundToMssField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bBoundToSssField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bIsAliveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ushort m_eClientTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sPrimaryInstanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ushort m_u16PortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_uTimeoutField;
        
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
        public byte[] m_IpAddress {
            get {
                return this.m_IpAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.m_IpAddressField, value) != true)) {
                    this.m_IpAddressField = value;
                    this.RaisePropertyChanged("m_IpAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bActive {
            get {
                return this.m_bActiveField;
            }
            set {
                if ((this.m_bActiveField.Equals(value) != true)) {
                    this.m_bActiveField = value;
                    this.RaisePropertyChanged("m_bActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bBoundToMss {
            get {
                return this.m_bBoundToMssField;
            }
            set {
                if ((this.m_bBoundToMssField.Equals(value) != true)) {
                    this.m_bBoundToMssField = value;
                    this.RaisePropertyChanged("m_bBoundToMss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bBoundToSss {
            get {
                return this.m_bBoundToSssField;
            }
            set {
                if ((this.m_bBoundToSssField.Equals(value) != true)) {
                    this.m_bBoundToSssField = value;
                    this.RaisePropertyChanged("m_bBoundToSss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bIsAlive {
            get {
                return this.m_bIsAliveField;
            }
            set {
                if ((this.m_bIsAliveField.Equals(value) != true)) {
                    this.m_bIsAliveField = value;
                    this.RaisePropertyChanged("m_bIsAlive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort m_eClientType {
            get {
                return this.m_eClientTypeField;
            }
            set {
                if ((this.m_eClientTypeField.Equals(value) != true)) {
                    this.m_eClientTypeField = value;
                    this.RaisePropertyChanged("m_eClientType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sName {
            get {
                return this.m_sNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sNameField, value) != true)) {
                    this.m_sNameField = value;
                    this.RaisePropertyChanged("m_sName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sPrimaryInstance {
            get {
                return this.m_sPrimaryInstanceField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sPrimaryInstanceField, value) != true)) {
                    this.m_sPrimaryInstanceField = value;
                    this.RaisePropertyChanged("m_sPrimaryInstance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ushort m_u16Port {
            get {
                return this.m_u16PortField;
            }
            set {
                if ((this.m_u16PortField.Equals(value) != true)) {
                    this.m_u16PortField = value;
                    this.RaisePropertyChanged("m_u16Port");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_uTimeout {
            get {
                return this.m_uTimeoutField;
            }
            set {
                if ((this.m_uTimeoutField.Equals(value) != true)) {
                    this.m_uTimeoutField = value;
                    this.RaisePropertyChanged("m_uTimeout");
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
