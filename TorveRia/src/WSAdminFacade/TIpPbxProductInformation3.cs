namespace TorveRia.WSAdminFacade {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIpPbxProductInformation3", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    [System.SerializableAttribute()]
    public class TIpPbxProductInformation3 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sAssigmentTypeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sHelpLinkField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sHelpPhoneField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sInstallDateField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sInstallLocationField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sInstallSourceField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sLanguageField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sLocalPackageField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sPackageCodeField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sPatchesField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sProdNameField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sProdVersionField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sPublisherField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sTransformsField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sURLInfoAboutField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sURLUpdateInfoField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sVersionMajorField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_sVersionMinorField;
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
        public string m_sAssigmentType {
            get {
                return this.m_sAssigmentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sAssigmentTypeField, value) != true)) {
                    this.m_sAssigmentTypeField = value;
                    this.RaisePropertyChanged("m_sAssigmentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sHelpLink {
            get {
                return this.m_sHelpLinkField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sHelpLinkField, value) != true)) {
                    this.m_sHelpLinkField = value;
                    this.RaisePropertyChanged("m_sHelpLink");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sHelpPhone {
            get {
                return this.m_sHelpPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sHelpPhoneField, value) != true)) {
                    this.m_sHelpPhoneField = value;
                    this.RaisePropertyChanged("m_sHelpPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sInstallDate {
            get {
                return this.m_sInstallDateField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sInstallDateField, value) != true)) {
                    this.m_sInstallDateField = value;
                    this.RaisePropertyChanged("m_sInstallDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sInstallLocation {
            get {
                return this.m_sInstallLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sInstallLocationField, value) != true)) {
                    this.m_sInstallLocationField = value;
                    this.RaisePropertyChanged("m_sInstallLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sInstallSource {
            get {
                return this.m_sInstallSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sInstallSourceField, value) != true)) {
                    this.m_sInstallSourceField = value;
                    this.RaisePropertyChanged("m_sInstallSource");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sLanguage {
            get {
                return this.m_sLanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sLanguageField, value) != true)) {
                    this.m_sLanguageField = value;
                    this.RaisePropertyChanged("m_sLanguage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sLocalPackage {
            get {
                return this.m_sLocalPackageField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sLocalPackageField, value) != true)) {
                    this.m_sLocalPackageField = value;
                    this.RaisePropertyChanged("m_sLocalPackage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sPackageCode {
            get {
                return this.m_sPackageCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sPackageCodeField, value) != true)) {
                    this.m_sPackageCodeField = value;
                    this.RaisePropertyChanged("m_sPackageCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sPatches {
            get {
                return this.m_sPatchesField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sPatchesField, value) != true)) {
                    this.m_sPatchesField = value;
                    this.RaisePropertyChanged("m_sPatches");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sProdName {
            get {
                return this.m_sProdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sProdNameField, value) != true)) {
                    this.m_sProdNameField = value;
                    this.RaisePropertyChanged("m_sProdName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sProdVersion {
            get {
                return this.m_sProdVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sProdVersionField, value) != true)) {
                    this.m_sProdVersionField = value;
                    this.RaisePropertyChanged("m_sProdVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sPublisher {
            get {
                return this.m_sPublisherField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sPublisherField, value) != true)) {
                    this.m_sPublisherField = value;
                    this.RaisePropertyChanged("m_sPublisher");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sTransforms {
            get {
                return this.m_sTransformsField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sTransformsField, value) != true)) {
                    this.m_sTransformsField = value;
                    this.RaisePropertyChanged("m_sTransforms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sURLInfoAbout {
            get {
                return this.m_sURLInfoAboutField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sURLInfoAboutField, value) != true)) {
                    this.m_sURLInfoAboutField = value;
                    this.RaisePropertyChanged("m_sURLInfoAbout");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sURLUpdateInfo {
            get {
                return this.m_sURLUpdateInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sURLUpdateInfoField, value) != true)) {
                    this.m_sURLUpdateInfoField = value;
                    this.RaisePropertyChanged("m_sURLUpdateInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sVersionMajor {
            get {
                return this.m_sVersionMajorField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sVersionMajorField, value) != true)) {
                    this.m_sVersionMajorField = value;
                    this.RaisePropertyChanged("m_sVersionMajor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_sVersionMinor {
            get {
                return this.m_sVersionMinorField;
            }
            set {
                if ((object.ReferenceEquals(this.m_sVersionMinorField, value) != true)) {
                    this.m_sVersionMinorField = value;
                    this.RaisePropertyChanged("m_sVersionMinor");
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
