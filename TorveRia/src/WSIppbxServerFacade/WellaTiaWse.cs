#pragma warning disable 1591

namespace TorveRia.WSIppbxServerFacade {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="WellaTiaSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    public partial class WellaTiaWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Backing store for IpPbxSoapHeaderValue; the constructor never assigns it, so it keeps
        /// its default until a caller sets the property.
        /// </summary>
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;
        
        /// <summary>
        /// Callback fields like this one are never assigned in this class and stay null until set;
        /// each is named after the completion event it matches further down.
        /// </summary>
        private System.Threading.SendOrPostCallback ThrowExceptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentThreadOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedClientVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchingRoutedNumberEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchingNumberOwnersOperationCompleted;
        
        /// <summary>
        /// The Ex operations get their own callback fields, separate from the plain ones, so a
        /// callback kept for GetMatchingNumberOwners is never reused for GetMatchingNumberOwnersEx.
        /// </summary>
        private System.Threading.SendOrPostCallback GetMatchingNumberOwnersExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMultipleMatchingNumberOwnersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSignalRelationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMultipleSignalRelationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetThisSiteIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPBXPhonebookOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNamesByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitLicensingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCurrentUserDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCurrentUserDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllCurrentUserDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentPortDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCurrentPortDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCurrentPortDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllCurrentPortDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProviderProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProviderProfileByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProviderProfileByPortBundleTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllNumberFormatProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberFormatProfileByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextRoutingChangeTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextRoutingChangeTimeForPortOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPortsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortsByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortsBySIPUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortsBySIPUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortsByPortIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortsByMatchingPublicNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortSelectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortSelectionExOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPublicNumberConfiguredOnTrunkOperationCompleted;
        
        /// <summary>
        /// The login-time setter and getter are two distinct operations, each with its own
        /// callback, so a pending set and a pending get do not share state.
        /// </summary>
        private System.Threading.SendOrPostCallback SetUserLoginTimeUTCOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserLoginTimeUTCOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllUserNTAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLcrRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveLcrRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLcrRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLcrRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserAutoLoginPhoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentDBSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentDBSchemaDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDatabaseEngineOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNumberMappingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublicNumberOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback FillFeatureListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByVanitiyNumberAndExistingFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMEUEnabledFlagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteEditablePhoneBookEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPhoneCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPhoneCallbackRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPhoneCallStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPhoneCallbackRequestStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestByPeersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRedialItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordingCodecsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserParallelCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllowedInternalNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetLoginIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetDynamicUserPSKOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetDynamicPortPSKOperationCompleted;
        
        private System.Threading.SendOrPostCallback FullSyncOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPresenceContextsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUserNumberMappingsOperationCompleted;
        
        /// <summary>
        /// Last callback field; the list runs from ThrowException through IsCallAllowed, while the
        /// events declared below stop at GetPortSelectionEx.
        /// </summary>
        private System.Threading.SendOrPostCallback IsCallAllowedOperationCompleted;
        
        /// <summary>
        /// False only while the constructor's automatic choice of default credentials is in force;
        /// any write through the UseDefaultCredentials property below turns it true, and only the
        /// constructor sets it back to false.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <summary>
        /// Runs the Url assignment through the redeclared setter, then decides the credential mode
        /// from that URL.
        /// </summary>
        public WellaTiaWse() {
            // When this assignment runs, the flag still holds its default of false, so the
            // setter's credential reset depends only on how the local check judges the earlier
            // base.Url and the new value.
            this.Url = "http://localhost:16828/ConfigDataStore/WS1_1/WellaTia.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through the redeclared property, which also sets the flag to true.
                this.UseDefaultCredentials = true;
                // Must come after the line above, which has just set the flag to true; resetting
                // it marks the credentials as the constructor's own choice, so a later non-local
                // Url can revoke them.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local default URL the flag is set true, so later Url changes never
                // alter credentials. Example: a remote URL here followed by Url = another remote
                // URL leaves UseDefaultCredentials untouched.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Stores and returns the caller's header object without any check or conversion; nothing
        /// in this class reads it apart from this getter.
        /// </summary>
        public IpPbxSoapHeader IpPbxSoapHeaderValue {
            get {
                return this.ipPbxSoapHeaderValueField;
            }
            set {
                this.ipPbxSoapHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// Hides the base Url so that leaving a local endpoint can revoke credentials the
        /// constructor granted on its own.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Three conditions must all hold: the old URL is local, the credential choice is
                // still the constructor's, and the new URL is not local. Trace: constructed on a
                // local URL (flag false, credentials on), then Url set to a remote host, so all
                // three hold and credentials go off. Had the caller first set
                // UseDefaultCredentials, the flag would be true and the credentials would stay on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly, so the flag stays false and the
                    // credential choice still counts as automatic.
                    base.UseDefaultCredentials = false;
                }
                // Assigned only after the check, because the check must read the old URL from
                // base.Url before it is replaced.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that every write records an explicit caller choice, which
        /// stops the Url setter from overriding it later.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Set on every write, even one that repeats the current value; from then on no Url
                // change resets the credentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Public completion events follow, one per operation, each typed by its own handler
        /// delegate, so subscribers attach to the specific operation they await.
        /// </summary>
        public event ThrowExceptionCompletedEventHandler ThrowExceptionCompleted;
        
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;
        
        public event GetCurrentThreadOwnerCompletedEventHandler GetCurrentThreadOwnerCompleted;
        
        public event getValueListsCompletedEventHandler getValueListsCompleted;
        
        public event GetSupportedClientVersionsCompletedEventHandler GetSupportedClientVersionsCompleted;
        
        public event CheckVersionCompletedEventHandler CheckVersionCompleted;
        
        public event GetMatchingRoutedNumberEntriesCompletedEventHandler GetMatchingRoutedNumberEntriesCompleted;
        
        public event GetMatchingNumberOwnersCompletedEventHandler GetMatchingNumberOwnersCompleted;
        
        public event GetMatchingNumberOwnersExCompletedEventHandler GetMatchingNumberOwnersExCompleted;
        
        public event GetMultipleMatchingNumberOwnersCompletedEventHandler GetMultipleMatchingNumberOwnersCompleted;
        
        public event GetSignalRelationsCompletedEventHandler GetSignalRelationsCompleted;
        
        public event GetMultipleSignalRelationsCompletedEventHandler GetMultipleSignalRelationsCompleted;
        
        public event GetThisSiteIDCompletedEventHandler GetThisSiteIDCompleted;
        
        public event GetPBXPhonebookCompletedEventHandler GetPBXPhonebookCompleted;
        
        public event GetNamesByNumberCompletedEventHandler GetNamesByNumberCompleted;
        
        /// <summary>
        /// The initialisation operations for database and licensing each have their own completion
        /// event, so a handler attached to one is not called when the other completes.
        /// </summary>
        public event InitDatabaseCompletedEventHandler InitDatabaseCompleted;
        
        public event InitLicensingCompletedEventHandler InitLicensingCompleted;
        
        public event GetCurrentUserDevicesCompletedEventHandler GetCurrentUserDevicesCompleted;
        
        public event AddCurrentUserDeviceCompletedEventHandler AddCurrentUserDeviceCompleted;
        
        public event DeleteCurrentUserDeviceCompletedEventHandler DeleteCurrentUserDeviceCompleted;
        
        public event DeleteAllCurrentUserDevicesCompletedEventHandler DeleteAllCurrentUserDevicesCompleted;
        
        public event GetCurrentPortDevicesCompletedEventHandler GetCurrentPortDevicesCompleted;
        
        public event AddCurrentPortDeviceCompletedEventHandler AddCurrentPortDeviceCompleted;
        
        public event DeleteCurrentPortDeviceCompletedEventHandler DeleteCurrentPortDeviceCompleted;
        
        public event DeleteAllCurrentPortDevicesCompletedEventHandler DeleteAllCurrentPortDevicesCompleted;
        
        public event GetAllProviderProfilesCompletedEventHandler GetAllProviderProfilesCompleted;
        
        public event GetProviderProfileByIDCompletedEventHandler GetProviderProfileByIDCompleted;
        
        public event GetProviderProfileByPortBundleTypeCompletedEventHandler GetProviderProfileByPortBundleTypeCompleted;
        
        public event GetAllNumberFormatProfilesCompletedEventHandler GetAllNumberFormatProfilesCompleted;
        
        public event GetNumberFormatProfileByIDCompletedEventHandler GetNumberFormatProfileByIDCompleted;
        
        public event GetNextRoutingChangeTimeCompletedEventHandler GetNextRoutingChangeTimeCompleted;
        
        public event GetNextRoutingChangeTimeForPortCompletedEventHandler GetNextRoutingChangeTimeForPortCompleted;
        
        public event GetAllPortsCompletedEventHandler GetAllPortsCompleted;
        
        public event GetPortsByNameCompletedEventHandler GetPortsByNameCompleted;
        
        public event GetPortsBySIPUserIDCompletedEventHandler GetPortsBySIPUserIDCompleted;
        
        public event GetPortsBySIPUserNameCompletedEventHandler GetPortsBySIPUserNameCompleted;
        
        public event GetPortsByPortIDCompletedEventHandler GetPortsByPortIDCompleted;
        
        public event GetPortsByMatchingPublicNumberCompletedEventHandler GetPortsByMatchingPublicNumberCompleted;
        
        /// <summary>
        /// GetPortSelection and GetPortSelectionEx use separate events with separate handler types;
        /// subscribing to one does not deliver results for the other.
        /// </summary>
        public event GetPortSelectionCompletedEventHandler GetPortSelectionCompleted;
        
        public event GetPortSelectionExCompletedEventHandler GetPortSelectionExCompleted;
    }
}

#pragma warning restore 1591
