namespace TorveRia.WSAdminFacade {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecordingCodecType", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.File")]
    public partial class RecordingCodecType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string codecnameFieldField;
        
        private string decodercommandlineFieldField;
        
        private string encodercommandlineFieldField;
        
        private string extensionFieldField;
        
        private string idFieldField;
        
        private string mimetypeFieldField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string codecnameField {
            get {
                return this.codecnameFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.codecnameFieldField, value) != true)) {
                    this.codecnameFieldField = value;
                    this.RaisePropertyChanged("codecnameField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string decodercommandlineField {
            get {
                return this.decodercommandlineFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.decodercommandlineFieldField, value) != true)) {
                    this.decodercommandlineFieldField = value;
                    this.RaisePropertyChanged("decodercommandlineField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string encodercommandlineField {
            get {
                return this.encodercommandlineFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.encodercommandlineFieldField, value) != true)) {
                    this.encodercommandlineFieldField = value;
                    this.RaisePropertyChanged("encodercommandlineField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string extensionField {
            get {
                return this.extensionFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.extensionFieldField, value) != true)) {
                    this.extensionFieldField = value;
                    this.RaisePropertyChanged("extensionField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string idField {
            get {
                return this.idFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.idFieldField, value) != true)) {
                    this.idFieldField = value;
                    this.RaisePropertyChanged("idField");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string mimetypeField {
            get {
                return this.mimetypeFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.mimetypeFieldField, value) != true)) {
                    this.mimetypeFieldField = value;
                    this.RaisePropertyChanged("mimetypeField");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace TorveRia.WSAdminFacade {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TOperatingSystem", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport")]
    public partial class TOperatingSystem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_PlatformIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_PlatformStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_ServicePackField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_VersionStringField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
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
        public int m_PlatformID {
            get {
                return this.m_PlatformIDField;
            }
            set {
                if ((this.m_PlatformIDField.Equals(value) != true)) {
                    this.m_PlatformIDField = value;
                    this.RaisePropertyChanged("m_PlatformID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_PlatformString {
            get {
                return this.m_PlatformStringField;
            }
            set {
                if ((object.ReferenceEquals(this.m_PlatformStringField, value) != true)) {
                    this.m_PlatformStringField = value;
                    this.RaisePropertyChanged("m_PlatformString");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_ServicePack {
            get {
                return this.m_ServicePackField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ServicePackField, value) != true)) {
                    this.m_ServicePackField = value;
                    this.RaisePropertyChanged("m_ServicePack");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_VersionString {
            get {
                return this.m_VersionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.m_VersionStringField, value) != true)) {
                    this.m_VersionStringField = value;
                    this.RaisePropertyChanged("m_VersionString");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace TorveRia.WSAdminFacade {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSCl4LicenseInfo", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    public partial class TSCl4LicenseInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime m_ExpirationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_ExpirationDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime m_ExpiresOnDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_FriendlyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_LicenseCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_LicenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_LimitationTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_OEMIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_ProductIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_SerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VersionNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bEvaluationField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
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
        public System.DateTime m_ExpirationDate {
            get {
                return this.m_ExpirationDateField;
            }
            set {
                if ((this.m_ExpirationDateField.Equals(value) != true)) {
                    this.m_ExpirationDateField = value;
                    this.RaisePropertyChanged("m_ExpirationDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_ExpirationDays {
            get {
                return this.m_ExpirationDaysField;
            }
            set {
                if ((this.m_ExpirationDaysField.Equals(value) != true)) {
                    this.m_ExpirationDaysField = value;
                    this.RaisePropertyChanged("m_ExpirationDays");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime m_ExpiresOnDate {
            get {
                return this.m_ExpiresOnDateField;
            }
            set {
                if ((this.m_ExpiresOnDateField.Equals(value) != true)) {
                    this.m_ExpiresOnDateField = value;
                    this.RaisePropertyChanged("m_ExpiresOnDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_FriendlyName {
            get {
                return this.m_FriendlyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_FriendlyNameField, value) != true)) {
                    this.m_FriendlyNameField = value;
                    this.RaisePropertyChanged("m_FriendlyName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_LicenseCount {
            get {
                return this.m_LicenseCountField;
            }
            set {
                if ((this.m_LicenseCountField.Equals(value) != true)) {
                    this.m_LicenseCountField = value;
                    this.RaisePropertyChanged("m_LicenseCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_LicenseId {
            get {
                return this.m_LicenseIdField;
            }
            set {
                if ((this.m_LicenseIdField.Equals(value) != true)) {
                    this.m_LicenseIdField = value;
                    this.RaisePropertyChanged("m_LicenseId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_LimitationType {
            get {
                return this.m_LimitationTypeField;
            }
            set {
                if ((this.m_LimitationTypeField.Equals(value) != true)) {
                    this.m_LimitationTypeField = value;
                    this.RaisePropertyChanged("m_LimitationType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_OEMID {
            get {
                return this.m_OEMIDField;
            }
            set {
                if ((this.m_OEMIDField.Equals(value) != true)) {
                    this.m_OEMIDField = value;
                    this.RaisePropertyChanged("m_OEMID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_ProductID {
            get {
                return this.m_ProductIDField;
            }
            set {
                if ((this.m_ProductIDField.Equals(value) != true)) {
                    this.m_ProductIDField = value;
                    this.RaisePropertyChanged("m_ProductID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_SerialNumber {
            get {
                return this.m_SerialNumberField;
            }
            set {
                if ((this.m_SerialNumberField.Equals(value) != true)) {
                    this.m_SerialNumberField = value;
                    this.RaisePropertyChanged("m_SerialNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_Type {
            get {
                return this.m_TypeField;
            }
            set {
                if ((this.m_TypeField.Equals(value) != true)) {
                    this.m_TypeField = value;
                    this.RaisePropertyChanged("m_Type");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VersionNumber {
            get {
                return this.m_VersionNumberField;
            }
            set {
                if ((this.m_VersionNumberField.Equals(value) != true)) {
                    this.m_VersionNumberField = value;
                    this.RaisePropertyChanged("m_VersionNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bEvaluation {
            get {
                return this.m_bEvaluationField;
            }
            set {
                if ((this.m_bEvaluationField.Equals(value) != true)) {
                    this.m_bEvaluationField = value;
                    this.RaisePropertyChanged("m_bEvaluation");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace TorveRia.WSAdminFacade {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSCl4LicenseCustomer", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    public partial class TSCl4LicenseCustomer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_ContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_EmailAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_StreetAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_ZIPCodeField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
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
        public string m_City {
            get {
                return this.m_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.m_CityField, value) != true)) {
                    this.m_CityField = value;
                    this.RaisePropertyChanged("m_City");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_CompanyName {
            get {
                return this.m_CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_CompanyNameField, value) != true)) {
                    this.m_CompanyNameField = value;
                    this.RaisePropertyChanged("m_CompanyName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_ContactName {
            get {
                return this.m_ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ContactNameField, value) != true)) {
                    this.m_ContactNameField = value;
                    this.RaisePropertyChanged("m_ContactName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_EmailAddress {
            get {
                return this.m_EmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.m_EmailAddressField, value) != true)) {
                    this.m_EmailAddressField = value;
                    this.RaisePropertyChanged("m_EmailAddress");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_State {
            get {
                return this.m_StateField;
            }
            set {
                if ((object.ReferenceEquals(this.m_StateField, value) != true)) {
                    this.m_StateField = value;
                    this.RaisePropertyChanged("m_State");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_StreetAddress {
            get {
                return this.m_StreetAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.m_StreetAddressField, value) != true)) {
                    this.m_StreetAddressField = value;
                    this.RaisePropertyChanged("m_StreetAddress");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_ZIPCode {
            get {
                return this.m_ZIPCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ZIPCodeField, value) != true)) {
                    this.m_ZIPCodeField = value;
                    this.RaisePropertyChanged("m_ZIPCode");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
