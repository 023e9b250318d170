namespace TorveRia.WSConfigManager {

    public partial class TCDSWorkItem {

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="TCDSWorkItem.TCDSWorkItemReRegisterPortDevice", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
        [System.SerializableAttribute()]
        public partial class TCDSWorkItemReRegisterPortDevice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
            
            [System.NonSerializedAttribute()]
            private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.Guid m_EntryIDField;
            
            [System.Runtime.Serialization.OptionalFieldAttribute()]
            private System.DateTime m_TimeField;
            
            public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                set {
                    this.extensionDataField = value;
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
            public System.DateTime m_Time {
                get {
                    return this.m_TimeField;
                }
                set {
                    if ((this.m_TimeField.Equals(value) != true)) {
                        this.m_TimeField = value;
                        this.RaisePropertyChanged("m_Time");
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
