namespace TorveRia.WSConfigManager {

    public partial class TCDSWorkItem {

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCDSWorkItem.TCDSWorkItemDeletePhoneCallbackRequestByPeers", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
        [System.SerializableAttribute()]
        public partial class TCDSWorkItemDeletePhoneCallbackRequestByPeers : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserID1Field;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private int m_UserID2Field;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID1 {
                get {
                    return this.m_UserID1Field;
                }
                set {
                    if ((this.m_UserID1Field.Equals(value) != true)) {
                        this.m_UserID1Field = value;
                        this.RaisePropertyChanged("m_UserID1");
                    }
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public int m_UserID2 {
                get {
                    return this.m_UserID2Field;
                }
                set {
                    if ((this.m_UserID2Field.Equals(value) != true)) {
                        this.m_UserID2Field = value;
                        this.RaisePropertyChanged("m_UserID2");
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
