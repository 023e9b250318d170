namespace TorveRia.WSAdminFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TSCl16TotalLicenseSummary", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    public class TSCl16TotalLicenseSummary : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_CTIPlusResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_CTIResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_ChannelResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalCTIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalCTIPlusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalChannelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalFaxChannelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalFaxUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalMsTeamsConnectorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalPhoneDCFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexMobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexPlusDATEVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexPlusVCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexPlusVisualGroupsEnhancedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexPlusVisualGroupsStandardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexVisualGroupsEnhancedUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalVelvodexVisualGroupsStandardUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalTTSChannelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EffectiveTotalUsersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_FaxChannelResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_FaxUserResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_MsTeamsConnectorResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_PhoneDCFResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_PhoneResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexMobileResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexPlusDATEVResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexPlusVCResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexPlusVisualGroupsEnhancedResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexPlusVisualGroupsStandardResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexVisualGroupsEnhancedUserResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_VelvodexVisualGroupsStandardUserResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_TTSChannelResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_UserResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bECRLicensesInstalledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int m_bNotesIntegrationLicenseInstalledField;
        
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
        public uint m_CTIPlusResult {
            get {
                return this.m_CTIPlusResultField;
            }
            set {
                if ((this.m_CTIPlusResultField.Equals(value) != true)) {
                    this.m_CTIPlusResultField = value;
                    this.RaisePropertyChanged("m_CTIPlusResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_CTIResult {
            get {
                return this.m_CTIResultField;
            }
            set {
                if ((this.m_CTIResultField.Equals(value) != true)) {
                    this.m_CTIResultField = value;
                    this.RaisePropertyChanged("m_CTIResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_ChannelResult {
            get {
                return this.m_ChannelResultField;
            }
            set {
                if ((this.m_ChannelResultField.Equals(value) != true)) {
                    this.m_ChannelResultField = value;
                    this.RaisePropertyChanged("m_ChannelResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalCTI {
            get {
                return this.m_EffectiveTotalCTIField;
            }
            set {
                if ((this.m_EffectiveTotalCTIField.Equals(value) != true)) {
                    this.m_EffectiveTotalCTIField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalCTI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalCTIPlus {
            get {
                return this.m_EffectiveTotalCTIPlusField;
            }
            set {
                if ((this.m_EffectiveTotalCTIPlusField.Equals(value) != true)) {
                    this.m_EffectiveTotalCTIPlusField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalCTIPlus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalChannels {
            get {
                return this.m_EffectiveTotalChannelsField;
            }
            set {
                if ((this.m_EffectiveTotalChannelsField.Equals(value) != true)) {
                    this.m_EffectiveTotalChannelsField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalChannels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalFaxChannel {
            get {
                return this.m_EffectiveTotalFaxChannelField;
            }
            set {
                if ((this.m_EffectiveTotalFaxChannelField.Equals(value) != true)) {
                    this.m_EffectiveTotalFaxChannelField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalFaxChannel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalFaxUser {
            get {
                return this.m_EffectiveTotalFaxUserField;
            }
            set {
                if ((this.m_EffectiveTotalFaxUserField.Equals(value) != true)) {
                    this.m_EffectiveTotalFaxUserField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalFaxUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalMsTeamsConnector {
            get {
                return this.m_EffectiveTotalMsTeamsConnectorField;
            }
            set {
                if ((this.m_EffectiveTotalMsTeamsConnectorField.Equals(value) != true)) {
                    this.m_EffectiveTotalMsTeamsConnectorField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalMsTeamsConnector");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalPhone {
            get {
                return this.m_EffectiveTotalPhoneField;
            }
            set {
                if ((this.m_EffectiveTotalPhoneField.Equals(value) != true)) {
                    this.m_EffectiveTotalPhoneField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalPhoneDCF {
            get {
                return this.m_EffectiveTotalPhoneDCFField;
            }
            set {
                if ((this.m_EffectiveTotalPhoneDCFField.Equals(value) != true)) {
                    this.m_EffectiveTotalPhoneDCFField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalPhoneDCF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexMobile {
            get {
                return this.m_EffectiveTotalVelvodexMobileField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexMobileField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexMobileField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexMobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexPlusDATEV {
            get {
                return this.m_EffectiveTotalVelvodexPlusDATEVField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexPlusDATEVField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexPlusDATEVField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexPlusDATEV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexPlusVC {
            get {
                return this.m_EffectiveTotalVelvodexPlusVCField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexPlusVCField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexPlusVCField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexPlusVC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced {
            get {
                return this.m_EffectiveTotalVelvodexPlusVisualGroupsEnhancedField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexPlusVisualGroupsEnhancedField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexPlusVisualGroupsEnhancedField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexPlusVisualGroupsStandard {
            get {
                return this.m_EffectiveTotalVelvodexPlusVisualGroupsStandardField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexPlusVisualGroupsStandardField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexPlusVisualGroupsStandardField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexPlusVisualGroupsStandard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexVisualGroupsEnhancedUser {
            get {
                return this.m_EffectiveTotalVelvodexVisualGroupsEnhancedUserField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexVisualGroupsEnhancedUserField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexVisualGroupsEnhancedUserField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexVisualGroupsEnhancedUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalVelvodexVisualGroupsStandardUser {
            get {
                return this.m_EffectiveTotalVelvodexVisualGroupsStandardUserField;
            }
            set {
                if ((this.m_EffectiveTotalVelvodexVisualGroupsStandardUserField.Equals(value) != true)) {
                    this.m_EffectiveTotalVelvodexVisualGroupsStandardUserField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalVelvodexVisualGroupsStandardUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalTTSChannel {
            get {
                return this.m_EffectiveTotalTTSChannelField;
            }
            set {
                if ((this.m_EffectiveTotalTTSChannelField.Equals(value) != true)) {
                    this.m_EffectiveTotalTTSChannelField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalTTSChannel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_EffectiveTotalUsers {
            get {
                return this.m_EffectiveTotalUsersField;
            }
            set {
                if ((this.m_EffectiveTotalUsersField.Equals(value) != true)) {
                    this.m_EffectiveTotalUsersField = value;
                    this.RaisePropertyChanged("m_EffectiveTotalUsers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_FaxChannelResult {
            get {
                return this.m_FaxChannelResultField;
            }
            set {
                if ((this.m_FaxChannelResultField.Equals(value) != true)) {
                    this.m_FaxChannelResultField = value;
                    this.RaisePropertyChanged("m_FaxChannelResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_FaxUserResult {
            get {
                return this.m_FaxUserResultField;
            }
            set {
                if ((this.m_FaxUserResultField.Equals(value) != true)) {
                    this.m_FaxUserResultField = value;
                    this.RaisePropertyChanged("m_FaxUserResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_MsTeamsConnectorResult {
            get {
                return this.m_MsTeamsConnectorResultField;
            }
            set {
                if ((this.m_MsTeamsConnectorResultField.Equals(value) != true)) {
                    this.m_MsTeamsConnectorResultField = value;
                    this.RaisePropertyChanged("m_MsTeamsConnectorResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_PhoneDCFResult {
            get {
                return this.m_PhoneDCFResultField;
            }
            set {
                if ((this.m_PhoneDCFResultField.Equals(value) != true)) {
                    this.m_PhoneDCFResultField = value;
                    this.RaisePropertyChanged("m_PhoneDCFResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_PhoneResult {
            get {
                return this.m_PhoneResultField;
            }
            set {
                if ((this.m_PhoneResultField.Equals(value) != true)) {
                    this.m_PhoneResultField = value;
                    this.RaisePropertyChanged("m_PhoneResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexMobileResult {
            get {
                return this.m_VelvodexMobileResultField;
            }
            set {
                if ((this.m_VelvodexMobileResultField.Equals(value) != true)) {
                    this.m_VelvodexMobileResultField = value;
                    this.RaisePropertyChanged("m_VelvodexMobileResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexPlusDATEVResult {
            get {
                return this.m_VelvodexPlusDATEVResultField;
            }
            set {
                if ((this.m_VelvodexPlusDATEVResultField.Equals(value) != true)) {
                    this.m_VelvodexPlusDATEVResultField = value;
                    this.RaisePropertyChanged("m_VelvodexPlusDATEVResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexPlusVCResult {
            get {
                return this.m_VelvodexPlusVCResultField;
            }
            set {
                if ((this.m_VelvodexPlusVCResultField.Equals(value) != true)) {
                    this.m_VelvodexPlusVCResultField = value;
                    this.RaisePropertyChanged("m_VelvodexPlusVCResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexPlusVisualGroupsEnhancedResult {
            get {
                return this.m_VelvodexPlusVisualGroupsEnhancedResultField;
            }
            set {
                if ((this.m_VelvodexPlusVisualGroupsEnhancedResultField.Equals(value) != true)) {
                    this.m_VelvodexPlusVisualGroupsEnhancedResultField = value;
                    this.RaisePropertyChanged("m_VelvodexPlusVisualGroupsEnhancedResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexPlusVisualGroupsStandardResult {
            get {
                return this.m_VelvodexPlusVisualGroupsStandardResultField;
            }
            set {
                if ((this.m_VelvodexPlusVisualGroupsStandardResultField.Equals(value) != true)) {
                    this.m_VelvodexPlusVisualGroupsStandardResultField = value;
                    this.RaisePropertyChanged("m_VelvodexPlusVisualGroupsStandardResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexVisualGroupsEnhancedUserResult {
            get {
                return this.m_VelvodexVisualGroupsEnhancedUserResultField;
            }
            set {
                if ((this.m_VelvodexVisualGroupsEnhancedUserResultField.Equals(value) != true)) {
                    this.m_VelvodexVisualGroupsEnhancedUserResultField = value;
                    this.RaisePropertyChanged("m_VelvodexVisualGroupsEnhancedUserResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_VelvodexVisualGroupsStandardUserResult {
            get {
                return this.m_VelvodexVisualGroupsStandardUserResultField;
            }
            set {
                if ((this.m_VelvodexVisualGroupsStandardUserResultField.Equals(value) != true)) {
                    this.m_VelvodexVisualGroupsStandardUserResultField = value;
                    this.RaisePropertyChanged("m_VelvodexVisualGroupsStandardUserResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_TTSChannelResult {
            get {
                return this.m_TTSChannelResultField;
            }
            set {
                if ((this.m_TTSChannelResultField.Equals(value) != true)) {
                    this.m_TTSChannelResultField = value;
                    this.RaisePropertyChanged("m_TTSChannelResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_UserResult {
            get {
                return this.m_UserResultField;
            }
            set {
                if ((this.m_UserResultField.Equals(value) != true)) {
                    this.m_UserResultField = value;
                    this.RaisePropertyChanged("m_UserResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bECRLicensesInstalled {
            get {
                return this.m_bECRLicensesInstalledField;
            }
            set {
                if ((this.m_bECRLicensesInstalledField.Equals(value) != true)) {
                    this.m_bECRLicensesInstalledField = value;
                    this.RaisePropertyChanged("m_bECRLicensesInstalled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int m_bNotesIntegrationLicenseInstalled {
            get {
                return this.m_bNotesIntegrationLicenseInstalledField;
            }
            set {
                if ((this.m_bNotesIntegrationLicenseInstalledField.Equals(value) != true)) {
                    this.m_bNotesIntegrationLicenseInstalledField = value;
                    this.RaisePropertyChanged("m_bNotesIntegrationLicenseInstalled");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TSClEnabledFeature", Namespace="http://schemas.datacontract.org/2004/07/IpPbxSrvRCW")]
    public class TSClEnabledFeature : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_EntryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_FeatureNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string m_GUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private uint m_ParentIDField;
        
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
        public uint m_EntryID {
            get {
                return this.m_EntryIDField;
            }
            set {
                if ((this.m_EntryIDField.Equals(value) != true)) {
                    this.m_EntryIDField = value;
                    this.RaisePropertyChanged("m_EntryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_FeatureName {
            get {
                return this.m_FeatureNameField;
            }
            set {
                if ((object.ReferenceEquals(this.m_FeatureNameField, value) != true)) {
                    this.m_FeatureNameField = value;
                    this.RaisePropertyChanged("m_FeatureName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string m_GUID {
            get {
                return this.m_GUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.m_GUIDField, value) != true)) {
                    this.m_GUIDField = value;
                    this.RaisePropertyChanged("m_GUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint m_ParentID {
            get {
                return this.m_ParentIDField;
            }
            set {
                if ((this.m_ParentIDField.Equals(value) != true)) {
                    this.m_ParentIDField = value;
                    this.RaisePropertyChanged("m_ParentID");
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
