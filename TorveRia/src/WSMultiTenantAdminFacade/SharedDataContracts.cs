// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
namespace TorveRia.WSMultiTenantAdminFacade {

    // As in TorveRia.WSFileFacade.
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserName", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentUserNameRequest {
        
        public GetCurrentUserNameRequest() {
        }
    }

    // As in TorveRia.WSIppbxServerFacade.
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InternalNumber", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager.IpPbxServe" +
        "r")]
    [global::System.SerializableAttribute()]
    public partial class InternalNumber : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds unrecognised XML elements so they are preserved when this object is sent back. It
        /// is excluded from binary serialization by NonSerialized.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets older binary payloads without this field deserialize, leaving 0 or
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InternalNumberIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TenantIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HideField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GroupIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsFaxNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PinField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// InternalNumberID and TenantID both lack an Order. They are written first, in
        /// alphabetical order between themselves, before Number at Order 2. Reordering them changes
        /// the wire shape.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InternalNumberID {
            get {
                return this.InternalNumberIDField;
            }
            set {
                if ((this.InternalNumberIDField.Equals(value) != true)) {
                    this.InternalNumberIDField = value;
                    this.RaisePropertyChanged("InternalNumberID");
                }
            }
        }
        
        /// <summary>
        /// A missing TenantID element reads back as 0, the same as an explicit 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TenantID {
            get {
                return this.TenantIDField;
            }
            set {
                if ((this.TenantIDField.Equals(value) != true)) {
                    this.TenantIDField = value;
                    this.RaisePropertyChanged("TenantID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                // Reference comparison: an equal string in a new instance still raises
                // PropertyChanged.
                if ((object.ReferenceEquals(this.NumberField, value) != true)) {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public bool Hide {
            get {
                return this.HideField;
            }
            set {
                // bool Equals compares values, so setting the same flag twice raises the event
                // once at most.
                if ((this.HideField.Equals(value) != true)) {
                    this.HideField = value;
                    this.RaisePropertyChanged("Hide");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, unlike the int UserID on User3pcc. Null means no user and is kept
        /// distinct from 0. Two nulls compare equal and raise nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<int> UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        /// <summary>
        /// Nullable like UserID. Null and 0 are different values and compare unequal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<int> GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                if ((this.GroupIDField.Equals(value) != true)) {
                    this.GroupIDField = value;
                    this.RaisePropertyChanged("GroupID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool IsFaxNumber {
            get {
                return this.IsFaxNumberField;
            }
            set {
                if ((this.IsFaxNumberField.Equals(value) != true)) {
                    this.IsFaxNumberField = value;
                    this.RaisePropertyChanged("IsFaxNumber");
                }
            }
        }
        
        /// <summary>
        /// Arrays are compared by reference. Changing bytes inside the existing array never raises
        /// PropertyChanged, and assigning a new array with identical bytes always does. Replace the
        /// array to notify listeners.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public byte[] Pin {
            get {
                return this.PinField;
            }
            set {
                // Only identity is tested here, never the length or contents of the array.
                if ((object.ReferenceEquals(this.PinField, value) != true)) {
                    this.PinField = value;
                    this.RaisePropertyChanged("Pin");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The local copy guards against the event being emptied by another thread between the
        /// check and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
