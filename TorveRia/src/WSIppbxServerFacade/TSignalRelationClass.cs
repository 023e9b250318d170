namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelation", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.SerializableAttribute()]
    public partial class TSignalRelation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_SignalTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TorroTia.Config.TUserID[] m_UserIDsField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_SignalType {
            get {
                return this.m_SignalTypeField;
            }
            set {
                if ((this.m_SignalTypeField.Equals(value) != true)) {
                    this.m_SignalTypeField = value;
                    this.RaisePropertyChanged("m_SignalType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorroTia.Config.TUserID[] m_UserIDs {
            get {
                return this.m_UserIDsField;
            }
            set {
                if ((object.ReferenceEquals(this.m_UserIDsField, value) != true)) {
                    this.m_UserIDsField = value;
                    this.RaisePropertyChanged("m_UserIDs");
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
