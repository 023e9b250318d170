namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSignalRelationForUser", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.SerializableAttribute()]
    public partial class TSignalRelationForUser : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSignalRelation[] SignalDestinationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TSignalRelation[] SignalSenderField;
        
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
        public TSignalRelation[] SignalDestinations {
            get {
                return this.SignalDestinationsField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalDestinationsField, value) != true)) {
                    this.SignalDestinationsField = value;
                    this.RaisePropertyChanged("SignalDestinations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TSignalRelation[] SignalSender {
            get {
                return this.SignalSenderField;
            }
            set {
                if ((object.ReferenceEquals(this.SignalSenderField, value) != true)) {
                    this.SignalSenderField = value;
                    this.RaisePropertyChanged("SignalSender");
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
