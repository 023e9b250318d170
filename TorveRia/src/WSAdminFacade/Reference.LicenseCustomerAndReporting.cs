namespace TorveRia.WSAdminFacade {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSCl6LicenseCustomer", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    public class TSCl6LicenseCustomer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_CityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_CompanyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_CompanyPhoneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_ContactNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_ContactTitelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_DealerCityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_DealerCompanyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_DealerContactNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_DealerEmailAddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_DealerIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_DealerStateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_DealerStreetAddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_DealerZIPCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_EmailAddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_ResellerPhoneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_SpamFlagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_StateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_StreetAddressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_TotalEmployeesField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_ZIPCodeField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_CompanyPhone {
            get {
                return this.m_CompanyPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.m_CompanyPhoneField, value) != true)) {
                    this.m_CompanyPhoneField = value;
                    this.RaisePropertyChanged("m_CompanyPhone");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_ContactTitel {
            get {
                return this.m_ContactTitelField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ContactTitelField, value) != true)) {
                    this.m_ContactTitelField = value;
                    this.RaisePropertyChanged("m_ContactTitel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_DealerCity {
            get {
                return this.m_DealerCityField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DealerCityField, value) != true)) {
                    this.m_DealerCityField = value;
                    this.RaisePropertyChanged("m_DealerCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_DealerCompanyName {
            get {
                return this.m_DealerCompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DealerCompanyNameField, value) != true)) {
                    this.m_DealerCompanyNameField = value;
                    this.RaisePropertyChanged("m_DealerCompanyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_DealerContactName {
            get {
                return this.m_DealerContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DealerContactNameField, value) != true)) {
                    this.m_DealerContactNameField = value;
                    this.RaisePropertyChanged("m_DealerContactName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_DealerEmailAddress {
            get {
                return this.m_DealerEmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DealerEmailAddressField, value) != true)) {
                    this.m_DealerEmailAddressField = value;
                    this.RaisePropertyChanged("m_DealerEmailAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_DealerID {
            get {
                return this.m_DealerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DealerIDField, value) != true)) {
                    this.m_DealerIDField = value;
                    this.RaisePropertyChanged("m_DealerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_DealerState {
            get {
                return this.m_DealerStateField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DealerStateField, value) != true)) {
                    this.m_DealerStateField = value;
                    this.RaisePropertyChanged("m_DealerState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_DealerStreetAddress {
            get {
                return this.m_DealerStreetAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DealerStreetAddressField, value) != true)) {
                    this.m_DealerStreetAddressField = value;
                    this.RaisePropertyChanged("m_DealerStreetAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_DealerZIPCode {
            get {
                return this.m_DealerZIPCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.m_DealerZIPCodeField, value) != true)) {
                    this.m_DealerZIPCodeField = value;
                    this.RaisePropertyChanged("m_DealerZIPCode");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_ResellerPhone {
            get {
                return this.m_ResellerPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.m_ResellerPhoneField, value) != true)) {
                    this.m_ResellerPhoneField = value;
                    this.RaisePropertyChanged("m_ResellerPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_SpamFlag {
            get {
                return this.m_SpamFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.m_SpamFlagField, value) != true)) {
                    this.m_SpamFlagField = value;
                    this.RaisePropertyChanged("m_SpamFlag");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_TotalEmployees {
            get {
                return this.m_TotalEmployeesField;
            }
            set {
                if ((object.ReferenceEquals(this.m_TotalEmployeesField, value) != true)) {
                    this.m_TotalEmployeesField = value;
                    this.RaisePropertyChanged("m_TotalEmployees");
                }
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TReportingPeriod", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.Transport")]
    public class TReportingPeriod : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime m_PeriodBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime m_PeriodEndField;
        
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
        public System.DateTime m_PeriodBegin {
            get {
                return this.m_PeriodBeginField;
            }
            set {
                if ((this.m_PeriodBeginField.Equals(value) != true)) {
                    this.m_PeriodBeginField = value;
                    this.RaisePropertyChanged("m_PeriodBegin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime m_PeriodEnd {
            get {
                return this.m_PeriodEndField;
            }
            set {
                if ((this.m_PeriodEndField.Equals(value) != true)) {
                    this.m_PeriodEndField = value;
                    this.RaisePropertyChanged("m_PeriodEnd");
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
