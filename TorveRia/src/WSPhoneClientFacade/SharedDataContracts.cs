// Data contracts that the generated code of this service names and that were generated
// only beside another service; the wire contract is the same.
using System.Runtime.Serialization;
using IpPbx.Web.Model;

namespace TorveRia.WSPhoneClientFacade {

    // As in TorveRia.WSIppbxServerFacade.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Call", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    [System.SerializableAttribute()]
    public class Call : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        // The change time of the call, which the local call journal keeps to fetch only newer changes.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastModified { get; set; }
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CallIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalledNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalledNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallingNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CallingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConnectedNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConnectedNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CallDirection DirectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FaxMessage FaxMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CallState StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TenantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CallType TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ViewedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ViewedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VoiceMessage VoiceMessageField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        public TorveRia.Proxies.ComplexDataTypes.SDateTime StartTimeWrapped {
            get {
                return new TorveRia.Proxies.ComplexDataTypes.SDateTime(StartTime);
            }
        }
        public TorveRia.Proxies.ComplexDataTypes.SDateTime EndTimeWrapped {
            get
            {
                return new TorveRia.Proxies.ComplexDataTypes.SDateTime(EndTime.GetValueOrDefault());
            }
        }

        public bool EndTimeNull
        {
            get { return !EndTime.HasValue; }

        }


        public TorveRia.Proxies.ComplexDataTypes.SDateTime ViewedAtWrapped
        {
            get { return new TorveRia.Proxies.ComplexDataTypes.SDateTime(ViewedAt.GetValueOrDefault()); }
            set { ViewedAt = value.DateTime; }
        }

        public bool ViewedAtNull
        {
            get { return !ViewedAt.HasValue; }
        }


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
        public int CallId {
            get {
                return this.CallIdField;
            }
            set {
                if ((this.CallIdField.Equals(value) != true)) {
                    this.CallIdField = value;
                    this.RaisePropertyChanged("CallId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalledName {
            get {
                return this.CalledNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CalledNameField, value) != true)) {
                    this.CalledNameField = value;
                    this.RaisePropertyChanged("CalledName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalledNumber {
            get {
                return this.CalledNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CalledNumberField, value) != true)) {
                    this.CalledNumberField = value;
                    this.RaisePropertyChanged("CalledNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallingName {
            get {
                return this.CallingNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CallingNameField, value) != true)) {
                    this.CallingNameField = value;
                    this.RaisePropertyChanged("CallingName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallingNumber {
            get {
                return this.CallingNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CallingNumberField, value) != true)) {
                    this.CallingNumberField = value;
                    this.RaisePropertyChanged("CallingNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConnectedName {
            get {
                return this.ConnectedNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ConnectedNameField, value) != true)) {
                    this.ConnectedNameField = value;
                    this.RaisePropertyChanged("ConnectedName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConnectedNumber {
            get {
                return this.ConnectedNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ConnectedNumberField, value) != true)) {
                    this.ConnectedNumberField = value;
                    this.RaisePropertyChanged("ConnectedNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CallDirection Direction {
            get {
                return this.DirectionField;
            }
            set {
                if ((this.DirectionField.Equals(value) != true)) {
                    this.DirectionField = value;
                    this.RaisePropertyChanged("Direction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                if ((this.EndTimeField.Equals(value) != true)) {
                    this.EndTimeField = value;
                    this.RaisePropertyChanged("EndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FaxMessage FaxMessage {
            get {
                return this.FaxMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxMessageField, value) != true)) {
                    this.FaxMessageField = value;
                    this.RaisePropertyChanged("FaxMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                if ((this.StartTimeField.Equals(value) != true)) {
                    this.StartTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CallState State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TenantId {
            get {
                return this.TenantIdField;
            }
            set {
                if ((this.TenantIdField.Equals(value) != true)) {
                    this.TenantIdField = value;
                    this.RaisePropertyChanged("TenantId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CallType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ViewedAt {
            get {
                return this.ViewedAtField;
            }
            set {
                if ((this.ViewedAtField.Equals(value) != true)) {
                    this.ViewedAtField = value;
                    this.RaisePropertyChanged("ViewedAt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ViewedBy {
            get {
                return this.ViewedByField;
            }
            set {
                if ((object.ReferenceEquals(this.ViewedByField, value) != true)) {
                    this.ViewedByField = value;
                    this.RaisePropertyChanged("ViewedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VoiceMessage VoiceMessage {
            get {
                return this.VoiceMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.VoiceMessageField, value) != true)) {
                    this.VoiceMessageField = value;
                    this.RaisePropertyChanged("VoiceMessage");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, original);
                }
                while ((object)current != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler reduced = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, reduced, original);
                }
                while ((object)current != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    // As in TorveRia.WSIppbxServerFacade.
    /// <summary>
    /// Indicates the direction of a call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CallDirection", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    public enum CallDirection : int {
        
        /// <summary>
        /// Unknown direction.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Incoming call.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incoming = 1,
        
        /// <summary>
        /// Outgoing call.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Outgoing = 2,
    }

    // As in TorveRia.WSAccessProfile.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.oblero.de", IsNullable=false)]
    public partial class IpPbxSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string selectedIpPbxUserNameField;
        
        private string clientVersionField;
        
        private string[] plainTokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string SelectedIpPbxUserName {
            get {
                return this.selectedIpPbxUserNameField;
            }
            set {
                this.selectedIpPbxUserNameField = value;
            }
        }
        
        public string ClientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        public string[] PlainToken {
            get {
                return this.plainTokenField;
            }
            set {
                this.plainTokenField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }

    // As in TorveRia.WSFileFacade.
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport")]
    public partial class TEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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

    // As in TorveRia.WSAdminFacade.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TFeature", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
    public class TFeature : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid FeatureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LicensedField;
        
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
        public bool Enabled {
            get {
                return this.EnabledField;
            }
            set {
                if ((this.EnabledField.Equals(value) != true)) {
                    this.EnabledField = value;
                    this.RaisePropertyChanged("Enabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Feature {
            get {
                return this.FeatureField;
            }
            set {
                if ((this.FeatureField.Equals(value) != true)) {
                    this.FeatureField = value;
                    this.RaisePropertyChanged("Feature");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Licensed {
            get {
                return this.LicensedField;
            }
            set {
                if ((this.LicensedField.Equals(value) != true)) {
                    this.LicensedField = value;
                    this.RaisePropertyChanged("Licensed");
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
