/*
 * Declares the completion events of a SOAP client class built on the WSE 3 client protocol base,
 * with one public event for each administration operation. Each event has its own delegate type
 * named after the operation. The class is partial, so these members merge with the other
 * declarations of ALTALIXAdminFacadeWse into a single type. Each event is field-like, so it holds
 * null until a handler is attached, and a handler attached after an event is raised does not see
 * that raise.
 */
namespace TorveRia.WSAdminFacade {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ALTALIXAdminFacadeWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <summary>
        /// Field-like events compile to a delegate field plus add and remove accessors. Raising one
        /// that has no subscribers through a plain invocation throws NullReferenceException, so
        /// raising code has to check for null or use ?.Invoke.
        /// </summary>
        public event DeleteConnectedSiteCompletedEventHandler DeleteConnectedSiteCompleted;
        
        /// <summary>
        /// Each event can be subscribed to and unsubscribed from separately, so a handler on
        /// DeleteConnectedSiteCompleted is never called for GetLooseConnectedSiteIDsCompleted.
        /// </summary>
        public event GetLooseConnectedSiteIDsCompletedEventHandler GetLooseConnectedSiteIDsCompleted;
        
        /// <summary>
        /// C# names are case-sensitive, so subscribers must write checkSecurityCompleted with its
        /// lower-case first letter, exactly as declared.
        /// </summary>
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;
        
        public event GetSupportedClientVersionsCompletedEventHandler GetSupportedClientVersionsCompleted;
        
        public event CheckVersionCompletedEventHandler CheckVersionCompleted;
        
        /// <summary>
        /// The numeral at the end of names such as GetUserAdminView1Completed is part of the
        /// identifier, and each of these view events has its own delegate type.
        /// </summary>
        public event GetUserAdminView1CompletedEventHandler GetUserAdminView1Completed;
        
        public event GetGroupAdminView1CompletedEventHandler GetGroupAdminView1Completed;
        
        public event GetTrunkGroupAdminView1CompletedEventHandler GetTrunkGroupAdminView1Completed;
        
        public event GetTrunkAdminView1CompletedEventHandler GetTrunkAdminView1Completed;
        
        public event GetTrunkAdminView1ByMatchingPublicNumberCompletedEventHandler GetTrunkAdminView1ByMatchingPublicNumberCompleted;
        
        public event GetSignalRelationViewCompletedEventHandler GetSignalRelationViewCompleted;
        
        public event GetPortNumberRangesAdminView1CompletedEventHandler GetPortNumberRangesAdminView1Completed;
        
        public event GetNumberMappingsAdminView1CompletedEventHandler GetNumberMappingsAdminView1Completed;
        
        /// <summary>
        /// The three public-number dependency events, by port, directly by port range, and by port
        /// range, are separate members, so a handler attached to one of them is not invoked by the
        /// other two.
        /// </summary>
        public event GetDependantPublicNumbersByPortCompletedEventHandler GetDependantPublicNumbersByPortCompleted;
        
        public event GetDirectlyDependantPublicNumbersByPortRangeCompletedEventHandler GetDirectlyDependantPublicNumbersByPortRangeCompleted;
        
        public event GetDependantPublicNumbersByPortRangeCompletedEventHandler GetDependantPublicNumbersByPortRangeCompleted;
        
        public event GetAbandonedPublicNumbersByNumberRangeListCompletedEventHandler GetAbandonedPublicNumbersByNumberRangeListCompleted;
        
        public event GetRoutingTableAdminView1CompletedEventHandler GetRoutingTableAdminView1Completed;
        
        /// <summary>
        /// GetRoutingTableAdminView2Completed and GetRoutingTableAdminView1Completed are unrelated
        /// members with different delegate types, so one handler cannot be attached to both unless
        /// the signatures happen to match.
        /// </summary>
        public event GetRoutingTableAdminView2CompletedEventHandler GetRoutingTableAdminView2Completed;
        
        public event SendTestEMailCompletedEventHandler SendTestEMailCompleted;
        
        public event GetHoldMusicVolumeCompletedEventHandler GetHoldMusicVolumeCompleted;
        
        public event CheckCDRFilePathCompletedEventHandler CheckCDRFilePathCompleted;
        
        public event AdjustHoldMusicVolumeCompletedEventHandler AdjustHoldMusicVolumeCompleted;
        
        public event ForceLogoffUserCompletedEventHandler ForceLogoffUserCompleted;
        
        public event ForceLogoffTrunkCompletedEventHandler ForceLogoffTrunkCompleted;
        
        public event CheckLinkAddressCompletedEventHandler CheckLinkAddressCompleted;
        
        public event HasMailboxCompletedEventHandler HasMailboxCompleted;
        
        public event GetAllActiveCallsCompletedEventHandler GetAllActiveCallsCompleted;
        
        public event CancelCallCompletedEventHandler CancelCallCompleted;
        
        public event CallsLoginsEnabledCompletedEventHandler CallsLoginsEnabledCompleted;
        
        public event EnableCallsLoginsCompletedEventHandler EnableCallsLoginsCompleted;
        
        public event GetProductInfoCompletedEventHandler GetProductInfoCompleted;
        
        public event GetPhoneControllerStateCompletedEventHandler GetPhoneControllerStateCompleted;
        
        public event SetPhoneControllerStateCompletedEventHandler SetPhoneControllerStateCompleted;
        
        /// <summary>
        /// Event names are part of the public surface of the class. Renaming
        /// FirmwareUpdateAvaiableCompleted or any other event here breaks every subscriber that
        /// refers to it by name.
        /// </summary>
        public event FirmwareUpdateAvaiableCompletedEventHandler FirmwareUpdateAvaiableCompleted;
        
        public event TestCDRDBConnectionCompletedEventHandler TestCDRDBConnectionCompleted;
        
        public event GetStandByStatesCompletedEventHandler GetStandByStatesCompleted;
        
        public event GetServerStateAndTypeCompletedEventHandler GetServerStateAndTypeCompleted;
        
        public event SetServerStateCompletedEventHandler SetServerStateCompleted;
        
        public event GetAllLCRRatesRCWCompletedEventHandler GetAllLCRRatesRCWCompleted;
        
        /// <summary>
        /// EnableLCRRateRCWCompleted and EnableLCRRatesRCWCompleted differ by a single letter but
        /// are distinct events, so subscribing to the wrong one compiles and then never fires for
        /// the intended operation.
        /// </summary>
        public event EnableLCRRateRCWCompletedEventHandler EnableLCRRateRCWCompleted;
        
        public event EnableLCRRatesRCWCompletedEventHandler EnableLCRRatesRCWCompleted;
        
        public event GetLCRDataVersionRCWCompletedEventHandler GetLCRDataVersionRCWCompleted;
        
        public event SID2AccountNameCompletedEventHandler SID2AccountNameCompleted;
        
        public event AccountName2SIDCompletedEventHandler AccountName2SIDCompleted;
        
        public event GetRecordingCodecsCompletedEventHandler GetRecordingCodecsCompleted;
        
        public event GetOperatingSystemCompletedEventHandler GetOperatingSystemCompleted;
        
        public event GetDatabaseUsageInformationsCompletedEventHandler GetDatabaseUsageInformationsCompleted;
        
        public event GetNumberOfConferenceRoomsCompletedEventHandler GetNumberOfConferenceRoomsCompleted;
        
        public event MakeNumberCanonicalCompletedEventHandler MakeNumberCanonicalCompleted;
        
        /// <summary>
        /// The licensing events run from here through ResetLicensingCompleted, each reporting on
        /// its own operation with its own delegate type.
        /// </summary>
        public event GetAllLicenseInfosCompletedEventHandler GetAllLicenseInfosCompleted;
        
        public event GetLicenseParameterCompletedEventHandler GetLicenseParameterCompleted;
        
        public event SCL4License_GetCustomerInformationCompletedEventHandler SCL4License_GetCustomerInformationCompleted;
        
        public event ISCL4License_GenerateLicenseRequestCompletedEventHandler ISCL4License_GenerateLicenseRequestCompleted;
        
        public event DecodeLicensesCompletedEventHandler DecodeLicensesCompleted;
        
        public event AddLicensesCompletedEventHandler AddLicensesCompleted;
        
        public event RemoveLicenseCompletedEventHandler RemoveLicenseCompleted;
        
        public event GetTotalLicensesCompletedEventHandler GetTotalLicensesCompleted;
        
        public event GetTotalLicenseSummaryCompletedEventHandler GetTotalLicenseSummaryCompleted;
        
        public event GetRequiredUpdateLicensesCompletedEventHandler GetRequiredUpdateLicensesCompleted;
        
        public event GetEnabledFeaturesListCompletedEventHandler GetEnabledFeaturesListCompleted;
        
        public event IsFeatureInstalledCompletedEventHandler IsFeatureInstalledCompleted;
        
        /// <summary>
        /// ISCl10License_GetCustomerInformationCompleted and
        /// ISCL10License_GenerateLicenseRequestCompleted use different casing in their prefixes,
        /// and subscribers must match each one exactly.
        /// </summary>
        public event ISCl10License_GetCustomerInformationCompletedEventHandler ISCl10License_GetCustomerInformationCompleted;
        
        public event ISCL10License_GenerateLicenseRequestCompletedEventHandler ISCL10License_GenerateLicenseRequestCompleted;
        
        public event GetNextExpirationDateCompletedEventHandler GetNextExpirationDateCompleted;
        
        public event GetServerSerialNumberCompletedEventHandler GetServerSerialNumberCompleted;
        
        public event GetServerSerialNumberFromLicenseManagerCompletedEventHandler GetServerSerialNumberFromLicenseManagerCompleted;
        
        public event InitLicensingCompletedEventHandler InitLicensingCompleted;
        
        public event ResetLicensingCompletedEventHandler ResetLicensingCompleted;
        
        public event GetSignalDestinationsCompletedEventHandler GetSignalDestinationsCompleted;
        
        /// <summary>
        /// When several handlers are attached to one event, a multicast invoke calls them in the
        /// order they were added. An exception thrown by one handler stops the handlers after it
        /// from running.
        /// </summary>
        public event GetSignalSendersCompletedEventHandler GetSignalSendersCompleted;
    }
}
