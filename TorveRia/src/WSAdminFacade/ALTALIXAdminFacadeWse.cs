namespace TorveRia.WSAdminFacade {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Threading;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXAdminFacadeSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public partial class ALTALIXAdminFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback GetUnusedPinOperationCompleted;
        
        private System.Threading.SendOrPostCallback addEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhoneControllerConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPhoneControllerConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyPhoneControllerConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePhoneControllerConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPhoneControllerAddressRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePhoneControllerAddressRangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdminProfilesViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdminUsersViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAdminUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAdminUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAdminUserProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback FillFeatureListOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPossibleIpPbxUserNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsedSubstitutedNumbersByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsedSubstitutedNumbersByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsedSubstitutedNumbersByInternalNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangeLogPeriodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangeLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalSiteIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConnectedSitesOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartFullSyncOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConnectedSiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLooseConnectedSiteIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedClientVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAdminView1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupAdminView1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrunkGroupAdminView1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrunkAdminView1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrunkAdminView1ByMatchingPublicNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignalRelationViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortNumberRangesAdminView1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberMappingsAdminView1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDependantPublicNumbersByPortOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectlyDependantPublicNumbersByPortRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDependantPublicNumbersByPortRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAbandonedPublicNumbersByNumberRangeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutingTableAdminView1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutingTableAdminView2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTestEMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHoldMusicVolumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCDRFilePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdjustHoldMusicVolumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ForceLogoffUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ForceLogoffTrunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckLinkAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasMailboxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllActiveCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallsLoginsEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableCallsLoginsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhoneControllerStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPhoneControllerStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirmwareUpdateAvaiableOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCDRDBConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStandByStatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerStateAndTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetServerStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllLCRRatesRCWOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableLCRRateRCWOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableLCRRatesRCWOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLCRDataVersionRCWOperationCompleted;
        
        private System.Threading.SendOrPostCallback SID2AccountNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AccountName2SIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordingCodecsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOperatingSystemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDatabaseUsageInformationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfConferenceRoomsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeNumberCanonicalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllLicenseInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseParameterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SCL4License_GetCustomerInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISCL4License_GenerateLicenseRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DecodeLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTotalLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTotalLicenseSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequiredUpdateLicensesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnabledFeaturesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsFeatureInstalledOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISCl10License_GetCustomerInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISCL10License_GenerateLicenseRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextExpirationDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerSerialNumberFromLicenseManagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitLicensingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetLicensingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignalDestinationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignalSendersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllSignalRelationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllSignalRelationsWitAggregatedTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersSignalRelationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupSignalRelationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSignalRelationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSignalRelationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNTAllAccountNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLcrRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveLcrRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLcrRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLcrRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPublicNumberConfiguredOnTrunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPublicNumberForOverlappedDialingIntegrityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicNumberOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPinUnusedOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ALTALIXAdminFacadeWse() {
            this.Url = global::TorveRia.Properties.Settings.Default.IpPbxCDSClientLib_WSAdminFacade_ALTALIXAdminFacade;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public IpPbxSoapHeader IpPbxSoapHeaderValue {
            get {
                return this.ipPbxSoapHeaderValueField;
            }
            set {
                this.ipPbxSoapHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetUnusedPinCompletedEventHandler GetUnusedPinCompleted;
        
        /// <remarks/>
        public event addEditablePhoneBookEntryCompletedEventHandler addEditablePhoneBookEntryCompleted;
        
        /// <remarks/>
        public event modifyEditablePhoneBookEntryCompletedEventHandler modifyEditablePhoneBookEntryCompleted;
        
        /// <remarks/>
        public event deleteEditablePhoneBookEntryCompletedEventHandler deleteEditablePhoneBookEntryCompleted;
        
        /// <remarks/>
        public event GetPhoneControllerConfigurationCompletedEventHandler GetPhoneControllerConfigurationCompleted;
        
        /// <remarks/>
        public event AddPhoneControllerConfigurationCompletedEventHandler AddPhoneControllerConfigurationCompleted;
        
        /// <remarks/>
        public event ModifyPhoneControllerConfigurationCompletedEventHandler ModifyPhoneControllerConfigurationCompleted;
        
        /// <remarks/>
        public event DeletePhoneControllerConfigurationCompletedEventHandler DeletePhoneControllerConfigurationCompleted;
        
        /// <remarks/>
        public event AddPhoneControllerAddressRangeCompletedEventHandler AddPhoneControllerAddressRangeCompleted;
        
        /// <remarks/>
        public event DeletePhoneControllerAddressRangesCompletedEventHandler DeletePhoneControllerAddressRangesCompleted;
        
        /// <remarks/>
        public event GetAdminProfilesViewCompletedEventHandler GetAdminProfilesViewCompleted;
        
        /// <remarks/>
        public event GetAdminUsersViewCompletedEventHandler GetAdminUsersViewCompleted;
        
        /// <remarks/>
        public event AddAdminUserCompletedEventHandler AddAdminUserCompleted;
        
        /// <remarks/>
        public event DeleteAdminUserCompletedEventHandler DeleteAdminUserCompleted;
        
        /// <remarks/>
        public event SetAdminUserProfileCompletedEventHandler SetAdminUserProfileCompleted;
        
        /// <remarks/>
        public event FillFeatureListCompletedEventHandler FillFeatureListCompleted;
        
        /// <remarks/>
        public event HasRoleCompletedEventHandler HasRoleCompleted;
        
        /// <remarks/>
        public event GetPossibleIpPbxUserNamesCompletedEventHandler GetPossibleIpPbxUserNamesCompleted;
        
        /// <remarks/>
        public event GetCurrentUserIDCompletedEventHandler GetCurrentUserIDCompleted;
        
        /// <remarks/>
        public event GetCurrentUserNameCompletedEventHandler GetCurrentUserNameCompleted;
        
        /// <remarks/>
        public event GetUsedSubstitutedNumbersByGroupCompletedEventHandler GetUsedSubstitutedNumbersByGroupCompleted;
        
        /// <remarks/>
        public event GetUsedSubstitutedNumbersByUserCompletedEventHandler GetUsedSubstitutedNumbersByUserCompleted;
        
        /// <remarks/>
        public event GetUsedSubstitutedNumbersByInternalNumberCompletedEventHandler GetUsedSubstitutedNumbersByInternalNumberCompleted;
        
        /// <remarks/>
        public event GetChangeLogPeriodsCompletedEventHandler GetChangeLogPeriodsCompleted;
        
        /// <remarks/>
        public event GetChangeLogCompletedEventHandler GetChangeLogCompleted;
        
        /// <remarks/>
        public event GetLocalSiteIDCompletedEventHandler GetLocalSiteIDCompleted;
        
        /// <remarks/>
        public event GetConnectedSitesCompletedEventHandler GetConnectedSitesCompleted;
        
        /// <remarks/>
        public event StartFullSyncCompletedEventHandler StartFullSyncCompleted;
    }
}
