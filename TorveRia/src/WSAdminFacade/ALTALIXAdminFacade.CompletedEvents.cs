/*
 * Declares the public completion events of the ALTALIXAdminFacade SOAP client as one part of a
 * partial class that derives from SoapHttpClientProtocol. Each member is a field-like event typed
 * by its own delegate, so callers can only subscribe or unsubscribe, while only code inside this
 * class, in any of its partial files, can raise them. The file holds no methods and no state
 * beyond the delegate lists the language keeps behind each event. Every event has its own list, so
 * handlers attached to one event are never called for another, even when the names are close.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TorveRia.WSAdminFacade {
    public partial class ALTALIXAdminFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like events start as null and stay null until a handler is added, so any code in
        /// the class that raises them has to deal with the no-subscriber case.
        /// </summary>
        public event DeleteConnectedSiteCompletedEventHandler DeleteConnectedSiteCompleted;
        
        public event GetLooseConnectedSiteIDsCompletedEventHandler GetLooseConnectedSiteIDsCompleted;
        
        /// <summary>
        /// The lowercase name differs from its neighbours and must be used exactly as written when
        /// subscribing, since C# member names are case-sensitive.
        /// </summary>
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;
        
        public event GetSupportedClientVersionsCompletedEventHandler GetSupportedClientVersionsCompleted;
        
        public event CheckVersionCompletedEventHandler CheckVersionCompleted;
        
        /// <summary>
        /// The View1 suffixes on this and the next events are part of the member names, so
        /// subscribers must match them exactly.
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
        /// This event, the next one and the one after it are three separate events with three
        /// separate delegate types, so a handler on the directly dependant range event is not
        /// called for the plain range event or the per-port event.
        /// </summary>
        public event GetDependantPublicNumbersByPortCompletedEventHandler GetDependantPublicNumbersByPortCompleted;
        
        public event GetDirectlyDependantPublicNumbersByPortRangeCompletedEventHandler GetDirectlyDependantPublicNumbersByPortRangeCompleted;
        
        public event GetDependantPublicNumbersByPortRangeCompletedEventHandler GetDependantPublicNumbersByPortRangeCompleted;
        
        public event GetAbandonedPublicNumbersByNumberRangeListCompletedEventHandler GetAbandonedPublicNumbersByNumberRangeListCompleted;
        
        public event GetRoutingTableAdminView1CompletedEventHandler GetRoutingTableAdminView1Completed;
        
        public event GetRoutingTableAdminView2CompletedEventHandler GetRoutingTableAdminView2Completed;
        
        /// <summary>
        /// Because these are field-like events, the language makes adding and removing handlers
        /// thread-safe, but it does not order handlers added from different threads.
        /// </summary>
        public event SendTestEMailCompletedEventHandler SendTestEMailCompleted;
        
        public event GetHoldMusicVolumeCompletedEventHandler GetHoldMusicVolumeCompleted;
        
        public event CheckCDRFilePathCompletedEventHandler CheckCDRFilePathCompleted;
        
        public event AdjustHoldMusicVolumeCompletedEventHandler AdjustHoldMusicVolumeCompleted;
        
        /// <summary>
        /// The user and trunk logoff events are independent, so a caller who wants to observe both
        /// must subscribe to each one.
        /// </summary>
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
        
        public event FirmwareUpdateAvaiableCompletedEventHandler FirmwareUpdateAvaiableCompleted;
        
        public event TestCDRDBConnectionCompletedEventHandler TestCDRDBConnectionCompleted;

        /// <summary>
        /// The server state getter and setter events are separate, so a handler on the Get event
        /// does not see completions reported through SetServerStateCompleted.
        /// </summary>
        public event GetStandByStatesCompletedEventHandler GetStandByStatesCompleted;
        
        public event GetServerStateAndTypeCompletedEventHandler GetServerStateAndTypeCompleted;

        public event SetServerStateCompletedEventHandler SetServerStateCompleted;
        
        /// <summary>
        /// The LCR events all end in RCW, and that suffix is part of each name.
        /// </summary>
        public event GetAllLCRRatesRCWCompletedEventHandler GetAllLCRRatesRCWCompleted;
        
        /// <summary>
        /// The singular EnableLCRRateRCWCompleted and the plural EnableLCRRatesRCWCompleted that
        /// follows are distinct events with distinct delegate types, so one letter decides which
        /// list a handler joins.
        /// </summary>
        public event EnableLCRRateRCWCompletedEventHandler EnableLCRRateRCWCompleted;
        
        public event EnableLCRRatesRCWCompletedEventHandler EnableLCRRatesRCWCompleted;
        
        public event GetLCRDataVersionRCWCompletedEventHandler GetLCRDataVersionRCWCompleted;
        
        /// <summary>
        /// SID2AccountNameCompleted and AccountName2SIDCompleted are mirror-named but separate
        /// events, so each direction needs its own subscription.
        /// </summary>
        public event SID2AccountNameCompletedEventHandler SID2AccountNameCompleted;
        
        public event AccountName2SIDCompletedEventHandler AccountName2SIDCompleted;
        
        public event GetRecordingCodecsCompletedEventHandler GetRecordingCodecsCompleted;
        
        public event GetOperatingSystemCompletedEventHandler GetOperatingSystemCompleted;
        
        public event GetDatabaseUsageInformationsCompletedEventHandler GetDatabaseUsageInformationsCompleted;
        
        public event GetNumberOfConferenceRoomsCompletedEventHandler GetNumberOfConferenceRoomsCompleted;
        
        public event MakeNumberCanonicalCompletedEventHandler MakeNumberCanonicalCompleted;
        
        /// <summary>
        /// The licensing events from here to ResetLicensingCompleted each keep their own handler
        /// list, so subscribing to one tells a caller nothing about the others.
        /// </summary>
        public event GetAllLicenseInfosCompletedEventHandler GetAllLicenseInfosCompleted;
        
        public event GetLicenseParameterCompletedEventHandler GetLicenseParameterCompleted;

        /// <summary>
        /// This name starts with SCL4License while the next starts with ISCL4License, so the
        /// prefixes must be copied exactly when subscribing.
        /// </summary>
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
        /// The casing ISCl10License here differs from ISCL10License on the next event, and both
        /// spellings must be matched exactly.
        /// </summary>
        public event ISCl10License_GetCustomerInformationCompletedEventHandler ISCl10License_GetCustomerInformationCompleted;
        
        public event ISCL10License_GenerateLicenseRequestCompletedEventHandler ISCL10License_GenerateLicenseRequestCompleted;
        
        public event GetNextExpirationDateCompletedEventHandler GetNextExpirationDateCompleted;
        
        public event GetServerSerialNumberCompletedEventHandler GetServerSerialNumberCompleted;
        
        /// <summary>
        /// The two serial number events are separate, so a handler on
        /// GetServerSerialNumberCompleted does not receive completions raised through the
        /// FromLicenseManager event.
        /// </summary>
        public event GetServerSerialNumberFromLicenseManagerCompletedEventHandler GetServerSerialNumberFromLicenseManagerCompleted;
        
        public event InitLicensingCompletedEventHandler InitLicensingCompleted;
        
        public event ResetLicensingCompletedEventHandler ResetLicensingCompleted;
        
        /// <summary>
        /// The destinations and senders events are the last two declarations and, like all the
        /// others, keep independent handler lists.
        /// </summary>
        public event GetSignalDestinationsCompletedEventHandler GetSignalDestinationsCompleted;
        
        public event GetSignalSendersCompletedEventHandler GetSignalSendersCompleted;
        
    }
}
