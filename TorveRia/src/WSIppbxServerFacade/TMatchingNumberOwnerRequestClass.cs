namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TMatchingNumberOwnerRequest", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    [System.SerializableAttribute()]
    public partial class TMatchingNumberOwnerRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNumberConfiguredOnTrunkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TNumberOwnerListEnum NumberOwnerListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PossibleHitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int callingPartyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int callingPartyTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool includeInternalNumbersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool includePublicNumbersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numberField;
        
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
        public bool IsNumberConfiguredOnTrunk {
            get {
                return this.IsNumberConfiguredOnTrunkField;
            }
            set {
                if ((this.IsNumberConfiguredOnTrunkField.Equals(value) != true)) {
                    this.IsNumberConfiguredOnTrunkField = value;
                    this.RaisePropertyChanged("IsNumberConfiguredOnTrunk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TNumberOwnerListEnum NumberOwnerList {
            get {
                return this.NumberOwnerListField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberOwnerListField, value) != true)) {
                    this.NumberOwnerListField = value;
                    this.RaisePropertyChanged("NumberOwnerList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PossibleHits {
            get {
                return this.PossibleHitsField;
            }
            set {
                if ((this.PossibleHitsField.Equals(value) != true)) {
                    this.PossibleHitsField = value;
                    this.RaisePropertyChanged("PossibleHits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int callingPartyID {
            get {
                return this.callingPartyIDField;
            }
            set {
                if ((this.callingPartyIDField.Equals(value) != true)) {
                    this.callingPartyIDField = value;
                    this.RaisePropertyChanged("callingPartyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int callingPartyType {
            get {
                return this.callingPartyTypeField;
            }
            set {
                if ((this.callingPartyTypeField.Equals(value) != true)) {
                    this.callingPartyTypeField = value;
                    this.RaisePropertyChanged("callingPartyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool includeInternalNumbers {
            get {
                return this.includeInternalNumbersField;
            }
            set {
                if ((this.includeInternalNumbersField.Equals(value) != true)) {
                    this.includeInternalNumbersField = value;
                    this.RaisePropertyChanged("includeInternalNumbers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool includePublicNumbers {
            get {
                return this.includePublicNumbersField;
            }
            set {
                if ((this.includePublicNumbersField.Equals(value) != true)) {
                    this.includePublicNumbersField = value;
                    this.RaisePropertyChanged("includePublicNumbers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string number {
            get {
                return this.numberField;
            }
            set {
                if ((object.ReferenceEquals(this.numberField, value) != true)) {
                    this.numberField = value;
                    this.RaisePropertyChanged("number");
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
