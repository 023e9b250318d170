namespace TorveRia.WSConfigManager {

    public partial class TCDSWorkItem {

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCDSWorkItem.TCDSWorkItemSetUserPhoneCallbackRequestState", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
        [System.SerializableAttribute()]
        public partial class TCDSWorkItemSetUserPhoneCallbackRequestState : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_IpPbxPhoneCallIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private short m_StateField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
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
