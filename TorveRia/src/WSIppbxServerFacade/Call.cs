using IpPbx.Web.Model;

namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Call", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    [System.SerializableAttribute()]
    public class Call : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
}
