namespace TorveRia.WSConfigManager {

    public partial class TCDSWorkItem {

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCDSWorkItem.TCDSWorkItemAddUserPhoneCall", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
        [System.SerializableAttribute()]
        public partial class TCDSWorkItemAddUserPhoneCall : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CalledNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CallingNameField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private string m_CallingNumberField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_DateTimeField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_IpPbxPhoneCallIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_StateField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserIDField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CalledName {
                get {
                    return this.m_CalledNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CalledNameField, value) != true)) {
                        this.m_CalledNameField = value;
                        this.RaisePropertyChanged("m_CalledName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CalledNumber {
                get {
                    return this.m_CalledNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CalledNumberField, value) != true)) {
                        this.m_CalledNumberField = value;
                        this.RaisePropertyChanged("m_CalledNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CallingName {
                get {
                    return this.m_CallingNameField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CallingNameField, value) != true)) {
                        this.m_CallingNameField = value;
                        this.RaisePropertyChanged("m_CallingName");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public string m_CallingNumber {
                get {
                    return this.m_CallingNumberField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_CallingNumberField, value) != true)) {
                        this.m_CallingNumberField = value;
                        this.RaisePropertyChanged("m_CallingNumber");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.DateTime m_DateTime {
                get {
                    return this.m_DateTimeField;
                }
                set {
                    if ((this.m_DateTimeField.Equals(value) != true)) {
                        this.m_DateTimeField = value;
                        this.RaisePropertyChanged("m_DateTime");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_IpPbxPhoneCallID {
                get {
                    return this.m_IpPbxPhoneCallIDField;
                }
                set {
                    if ((this.m_IpPbxPhoneCallIDField.Equals(value) != true)) {
                        this.m_IpPbxPhoneCallIDField = value;
                        this.RaisePropertyChanged("m_IpPbxPhoneCallID");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public short m_State {
                get {
                    return this.m_StateField;
                }
                set {
                    if ((this.m_StateField.Equals(value) != true)) {
                        this.m_StateField = value;
                        this.RaisePropertyChanged("m_State");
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
