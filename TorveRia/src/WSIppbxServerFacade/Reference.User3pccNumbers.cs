/*
 * Defines three plain data carriers that DataContractSerializer maps to and from the User3pcc,
 * InternalNumber and SubstituteNumber contracts in a fixed XML namespace. Each class keeps one
 * backing field per member and exposes it through a property. The setter stores a changed value
 * and then raises PropertyChanged with that property's name. Each class also holds an
 * ExtensionDataObject, so that elements it does not declare survive a read-and-write round trip.
 * The classes share no state and never call each other; they only carry the same kinds of integer
 * IDs, such as UserID and TenantID, side by side. No setter validates its value, so callers must
 * enforce any range or consistency rule.
 */
namespace TorveRia.WSIppbxServerFacade {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="User3pcc", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager.IpPbxServe" +
        "r")]
    [global::System.SerializableAttribute()]
    public partial class User3pcc : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds incoming elements that match no declared member, so they can be written back
        /// unchanged. NonSerialized keeps the field out of the field-based formatting that
        /// [Serializable] enables.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets the field-based [Serializable] formatters accept a stream that lacks
        /// this field and leave it at its default; the same holds for every data field below. The
        /// data contract serializer reads and writes the DataMember properties instead.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        /// <summary>
        /// A Nullable short lets "not set" (null) be told apart from any stored number, including
        /// 0. Non-nullable members such as UserID cannot make that distinction and read 0 when
        /// their element is absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SuppressOwnNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SecondCallEnabledField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailAddrField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TenantIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LocationIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FeatureProfileIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ControlledNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableDeliveryTo3pccField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UseAsSystemPhoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Use3pccAllowedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniquePrincipalNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short CodecPreferenceModeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private short MediaEncryptionTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DoNotDisturbField;
        
        /// <summary>
        /// Browsable(false) hides the property from designers and property grids. This is the
        /// member IExtensibleDataObject requires, and unlike the data members its setter raises no
        /// change notification.
        /// </summary>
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
        /// With no Order given, UserID is written before every ordered member. The setter compares
        /// by value, so assigning the current number again leaves the field untouched and raises no
        /// event. A missing element leaves 0, which callers cannot tell apart from a real 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<short> SuppressOwnNumber {
            get {
                return this.SuppressOwnNumberField;
            }
            set {
                // Nullable Equals treats null as equal to null and otherwise compares the inner
                // short. So going from null to 0 counts as a change and raises the event, while
                // setting 5 over 5 does not.
                if ((this.SuppressOwnNumberField.Equals(value) != true)) {
                    this.SuppressOwnNumberField = value;
                    this.RaisePropertyChanged("SuppressOwnNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<short> SecondCallEnabled {
            get {
                return this.SecondCallEnabledField;
            }
            set {
                if ((this.SecondCallEnabledField.Equals(value) != true)) {
                    this.SecondCallEnabledField = value;
                    this.RaisePropertyChanged("SecondCallEnabled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string EMailAddr {
            get {
                return this.EMailAddrField;
            }
            set {
                // Strings are compared by reference, not content. Assigning a different instance
                // with the same text, such as a freshly built copy of the current address, still
                // stores it and raises PropertyChanged. Reassigning the very same instance, or
                // null over null, does nothing.
                if ((object.ReferenceEquals(this.EMailAddrField, value) != true)) {
                    this.EMailAddrField = value;
                    this.RaisePropertyChanged("EMailAddr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int LocationID {
            get {
                return this.LocationIDField;
            }
            set {
                if ((this.LocationIDField.Equals(value) != true)) {
                    this.LocationIDField = value;
                    this.RaisePropertyChanged("LocationID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int FeatureProfileID {
            get {
                return this.FeatureProfileIDField;
            }
            set {
                if ((this.FeatureProfileIDField.Equals(value) != true)) {
                    this.FeatureProfileIDField = value;
                    this.RaisePropertyChanged("FeatureProfileID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string ControlledNumber {
            get {
                return this.ControlledNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ControlledNumberField, value) != true)) {
                    this.ControlledNumberField = value;
                    this.RaisePropertyChanged("ControlledNumber");
                }
            }
        }
        
        /// <summary>
        /// This and the other Nullable&lt;bool&gt; members below carry three states: true, false
        /// and null. A move between any two of them raises exactly one event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<bool> EnableDeliveryTo3pcc {
            get {
                return this.EnableDeliveryTo3pccField;
            }
            set {
                if ((this.EnableDeliveryTo3pccField.Equals(value) != true)) {
                    this.EnableDeliveryTo3pccField = value;
                    this.RaisePropertyChanged("EnableDeliveryTo3pcc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<bool> UseAsSystemPhone {
            get {
                return this.UseAsSystemPhoneField;
            }
            set {
                if ((this.UseAsSystemPhoneField.Equals(value) != true)) {
                    this.UseAsSystemPhoneField = value;
                    this.RaisePropertyChanged("UseAsSystemPhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<bool> Use3pccAllowed {
            get {
                return this.Use3pccAllowedField;
            }
            set {
                if ((this.Use3pccAllowedField.Equals(value) != true)) {
                    this.Use3pccAllowedField = value;
                    this.RaisePropertyChanged("Use3pccAllowed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string UniquePrincipalName {
            get {
                return this.UniquePrincipalNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UniquePrincipalNameField, value) != true)) {
                    this.UniquePrincipalNameField = value;
                    this.RaisePropertyChanged("UniquePrincipalName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Unlike the Nullable&lt;short&gt; members above, this is a plain short. An absent element
        /// reads as 0, there is no null state for "unset", and no range is checked on assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public short CodecPreferenceMode {
            get {
                return this.CodecPreferenceModeField;
            }
            set {
                if ((this.CodecPreferenceModeField.Equals(value) != true)) {
                    this.CodecPreferenceModeField = value;
                    this.RaisePropertyChanged("CodecPreferenceMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public short MediaEncryptionType {
            get {
                return this.MediaEncryptionTypeField;
            }
            set {
                if ((this.MediaEncryptionTypeField.Equals(value) != true)) {
                    this.MediaEncryptionTypeField = value;
                    this.RaisePropertyChanged("MediaEncryptionType");
                }
            }
        }
        
        /// <summary>
        /// Members are written by ascending Order, with ties broken alphabetically, so Order 15
        /// puts DoNotDisturb last. Changing any Order value changes the element sequence the other
        /// side receives.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<bool> DoNotDisturb {
            get {
                return this.DoNotDisturbField;
            }
            set {
                if ((this.DoNotDisturbField.Equals(value) != true)) {
                    this.DoNotDisturbField = value;
                    this.RaisePropertyChanged("DoNotDisturb");
                }
            }
        }
        
        /// <summary>
        /// Raised synchronously from each data-member setter after the backing field has been
        /// updated, so a handler that reads the property sees the new value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Takes the property name as a plain string and passes it on unchecked. A renamed property
        /// therefore keeps reporting whatever literal its setter passes here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first. A handler removed on another thread between
            // the null check and the call therefore cannot turn the invocation into a
            // NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, the setter only stores the value and no event args object is
            // allocated.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InternalNumber", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager.IpPbxServe" +
        "r")]
    [global::System.SerializableAttribute()]
    public partial class InternalNumber : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same role as in User3pcc: unknown incoming InternalNumber elements are kept here for
        /// re-serialization and skipped by the [Serializable] field formatting.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InternalNumberIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TenantIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberField;
        
        /// <summary>
        /// Hide and IsFaxNumber are plain bools, so an absent element reads as false and there is
        /// no "unset" state, unlike the Nullable&lt;bool&gt; flags of User3pcc.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HideField;
        
        /// <summary>
        /// UserID and GroupID are nullable here while TenantID and InternalNumberID are not, so a
        /// record can carry no user and no group. Nothing in this class requires exactly one of
        /// them to be set.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GroupIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsFaxNumberField;
        
        /// <summary>
        /// Kept as a byte array rather than a string; the class neither copies nor inspects the
        /// bytes.
        /// </summary>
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
        /// InternalNumberID and TenantID both lack an Order, so both are written before Number
        /// (Order 2) and sorted alphabetically between themselves: InternalNumberID first, then
        /// TenantID. No member uses Order 1; gaps are allowed.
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
                if ((this.HideField.Equals(value) != true)) {
                    this.HideField = value;
                    this.RaisePropertyChanged("Hide");
                }
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public byte[] Pin {
            get {
                return this.PinField;
            }
            set {
                // The array is compared by reference. Writing new bytes into the current array
                // changes the stored value without raising PropertyChanged. Only assigning a
                // different array instance raises the event, even if its contents are identical.
                if ((object.ReferenceEquals(this.PinField, value) != true)) {
                    this.PinField = value;
                    this.RaisePropertyChanged("Pin");
                }
            }
        }
        
        /// <summary>
        /// Each class declares its own event and raiser, and none is shared among InternalNumber,
        /// User3pcc and SubstituteNumber. A subscription to one instance reports changes of that
        /// instance only.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Works like the raiser in User3pcc. Being protected, it can be called only from this
        /// class or a class derived from it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SubstituteNumber", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager.IpPbxServe" +
        "r")]
    [global::System.SerializableAttribute()]
    public partial class SubstituteNumber : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Keeps SubstituteNumber elements the class does not declare, so they are written back on
        /// re-serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// UserID and GroupID are both nullable and no setter cross-checks them, so an instance may
        /// carry both, either or neither alongside its TenantID and InternalNumberID.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> GroupIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TenantIDField;
        
        /// <summary>
        /// Plain int: an absent element reads as 0, which the class does not distinguish from an
        /// InternalNumberID of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InternalNumberIDField;
        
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
        /// Written first because it has no Order; GroupID, TenantID and InternalNumberID follow at
        /// Orders 1, 2 and 3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserID {
            get {
                return this.UserIDField;
            }
            set {
                // Starting from null, assigning null is equal and raises nothing. Assigning 7
                // stores 7 and raises one UserID event, and assigning 7 again is then a no-op.
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Runs each subscribed handler on the caller's thread before the setter returns. An
        /// exception thrown by a handler propagates out of the setter after the new value has
        /// already been stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
