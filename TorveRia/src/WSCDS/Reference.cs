namespace TorveRia.WSCDS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TUserMeuClientConfig", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.ChangeManagement")]
    public class TUserMeuClientConfig : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SIPUserIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SIPUserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte SIPAuthModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MobileExtensionEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumberMobilePhoneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short MediaEncryptionTypeField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string SIPUserID {
            get {
                return this.SIPUserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SIPUserIDField, value) != true)) {
                    this.SIPUserIDField = value;
                    this.RaisePropertyChanged("SIPUserID");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string SIPUserName {
            get {
                return this.SIPUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SIPUserNameField, value) != true)) {
                    this.SIPUserNameField = value;
                    this.RaisePropertyChanged("SIPUserName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public byte SIPAuthMode {
            get {
                return this.SIPAuthModeField;
            }
            set {
                if ((this.SIPAuthModeField.Equals(value) != true)) {
                    this.SIPAuthModeField = value;
                    this.RaisePropertyChanged("SIPAuthMode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool MobileExtensionEnabled {
            get {
                return this.MobileExtensionEnabledField;
            }
            set {
                if ((this.MobileExtensionEnabledField.Equals(value) != true)) {
                    this.MobileExtensionEnabledField = value;
                    this.RaisePropertyChanged("MobileExtensionEnabled");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string NumberMobilePhone {
            get {
                return this.NumberMobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.NumberMobilePhoneField, value) != true)) {
                    this.NumberMobilePhoneField = value;
                    this.RaisePropertyChanged("NumberMobilePhone");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPhoneUser", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.ChangeManagement")]
    public class TPhoneUser : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SuppressOwnNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SecondCallEnabledField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailAddrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObleRoPinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LockedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoLoginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutoLoginPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> AutoLoginEndpointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastFailedPINAuthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumFailedPINAuthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LocationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FeatureProfileIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VoiceMessageQuotaHandlingField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<short> SuppressOwnNumber {
            get {
                return this.SuppressOwnNumberField;
            }
            set {
                if ((this.SuppressOwnNumberField.Equals(value) != true)) {
                    this.SuppressOwnNumberField = value;
                    this.RaisePropertyChanged("SuppressOwnNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string EMailAddr {
            get {
                return this.EMailAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.EMailAddrField, value) != true)) {
                    this.EMailAddrField = value;
                    this.RaisePropertyChanged("EMailAddr");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string ShortName {
            get {
                return this.ShortNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortNameField, value) != true)) {
                    this.ShortNameField = value;
                    this.RaisePropertyChanged("ShortName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string ObleRoPin {
            get {
                return this.ObleRoPinField;
            }
            set {
                if ((object.ReferenceEquals(this.ObleRoPinField, value) != true)) {
                    this.ObleRoPinField = value;
                    this.RaisePropertyChanged("ObleRoPin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool Locked {
            get {
                return this.LockedField;
            }
            set {
                if ((this.LockedField.Equals(value) != true)) {
                    this.LockedField = value;
                    this.RaisePropertyChanged("Locked");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool AutoLogin {
            get {
                return this.AutoLoginField;
            }
            set {
                if ((this.AutoLoginField.Equals(value) != true)) {
                    this.AutoLoginField = value;
                    this.RaisePropertyChanged("AutoLogin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string AutoLoginPhone {
            get {
                return this.AutoLoginPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.AutoLoginPhoneField, value) != true)) {
                    this.AutoLoginPhoneField = value;
                    this.RaisePropertyChanged("AutoLoginPhone");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<byte> AutoLoginEndpoint {
            get {
                return this.AutoLoginEndpointField;
            }
            set {
                if ((this.AutoLoginEndpointField.Equals(value) != true)) {
                    this.AutoLoginEndpointField = value;
                    this.RaisePropertyChanged("AutoLoginEndpoint");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<System.DateTime> LastFailedPINAuth {
            get {
                return this.LastFailedPINAuthField;
            }
            set {
                if ((this.LastFailedPINAuthField.Equals(value) != true)) {
                    this.LastFailedPINAuthField = value;
                    this.RaisePropertyChanged("LastFailedPINAuth");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<int> NumFailedPINAuth {
            get {
                return this.NumFailedPINAuthField;
            }
            set {
                if ((this.NumFailedPINAuthField.Equals(value) != true)) {
                    this.NumFailedPINAuthField = value;
                    this.RaisePropertyChanged("NumFailedPINAuth");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int VoiceMessageQuotaHandling {
            get {
                return this.VoiceMessageQuotaHandlingField;
            }
            set {
                if ((this.VoiceMessageQuotaHandlingField.Equals(value) != true)) {
                    this.VoiceMessageQuotaHandlingField = value;
                    this.RaisePropertyChanged("VoiceMessageQuotaHandling");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPhoneUserClient", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.ChangeManagement")]
    public class TPhoneUserClient : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SuppressOwnNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SecondCallEnabledField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailAddrField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObleRoPinField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoLoginField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AutoLoginPhoneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> AutoLoginEndpointField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VoiceMessageQuotaHandlingField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<short> SuppressOwnNumber {
            get {
                return this.SuppressOwnNumberField;
            }
            set {
                if ((this.SuppressOwnNumberField.Equals(value) != true)) {
                    this.SuppressOwnNumberField = value;
                    this.RaisePropertyChanged("SuppressOwnNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string EMailAddr {
            get {
                return this.EMailAddrField;
            }
            set {
                if ((object.ReferenceEquals(this.EMailAddrField, value) != true)) {
                    this.EMailAddrField = value;
                    this.RaisePropertyChanged("EMailAddr");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string ObleRoPin {
            get {
                return this.ObleRoPinField;
            }
            set {
                if ((object.ReferenceEquals(this.ObleRoPinField, value) != true)) {
                    this.ObleRoPinField = value;
                    this.RaisePropertyChanged("ObleRoPin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool AutoLogin {
            get {
                return this.AutoLoginField;
            }
            set {
                if ((this.AutoLoginField.Equals(value) != true)) {
                    this.AutoLoginField = value;
                    this.RaisePropertyChanged("AutoLogin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string AutoLoginPhone {
            get {
                return this.AutoLoginPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.AutoLoginPhoneField, value) != true)) {
                    this.AutoLoginPhoneField = value;
                    this.RaisePropertyChanged("AutoLoginPhone");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<byte> AutoLoginEndpoint {
            get {
                return this.AutoLoginEndpointField;
            }
            set {
                if ((this.AutoLoginEndpointField.Equals(value) != true)) {
                    this.AutoLoginEndpointField = value;
                    this.RaisePropertyChanged("AutoLoginEndpoint");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int VoiceMessageQuotaHandling {
            get {
                return this.VoiceMessageQuotaHandlingField;
            }
            set {
                if ((this.VoiceMessageQuotaHandlingField.Equals(value) != true)) {
                    this.VoiceMessageQuotaHandlingField = value;
                    this.RaisePropertyChanged("VoiceMessageQuotaHandling");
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
