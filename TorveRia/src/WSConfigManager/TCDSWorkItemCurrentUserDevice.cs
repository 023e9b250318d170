namespace TorveRia.WSConfigManager {

    public partial class TCDSWorkItem {

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCDSWorkItem.TCDSWorkItemCurrentUserDevice", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
        [System.SerializableAttribute()]
        public partial class TCDSWorkItemCurrentUserDevice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private bool m_CTIMasterField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_DeviceTypeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_IPAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_LoginTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_MACAddressField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_VersionField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
            
            [System.Runtime.Serialization.DataMemberAttribute()]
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
