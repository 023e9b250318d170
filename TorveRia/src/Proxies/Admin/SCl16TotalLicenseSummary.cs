/*
 * Presents a TSCl16TotalLicenseSummary from the WSAdminFacade namespace as read-write properties,
 * each mapped to the facade field of the same name with the m_ prefix removed. The public
 * constructor starts from an empty facade object, and the internal constructor adopts one the
 * caller already holds. After construction, getters and setters only move values to and from that
 * object, with no checks, derived values or caching. Its members match SCl15TotalLicenseSummary,
 * plus two per-user VisualGroups totals.
 */
namespace TorveRia.Proxies.Admin {
    
    
    /// <summary>
    /// Seventeen EffectiveTotal properties, fifteen Result properties and two int properties. No
    /// base type is declared, so this class shares no inheritance with SCl14TotalLicenseSummary or
    /// SCl15TotalLicenseSummary, and values move between them only by copying each property.
    /// </summary>
    public class SCl16TotalLicenseSummary {

        /// <summary>
        /// Sole backing state for the instance. It is assigned in whichever constructor ran and
        /// never reassigned, so reads and writes always target one facade object.
        /// </summary>
        private TorveRia.WSAdminFacade.TSCl16TotalLicenseSummary m_TSCl16TotalLicenseSummary;

        public SCl16TotalLicenseSummary() {
            // A new facade object lets callers fill the summary one property at a time. Properties
            // not yet set report the facade type's initial field values.
            m_TSCl16TotalLicenseSummary = new TorveRia.WSAdminFacade.TSCl16TotalLicenseSummary();
        }

        /// <summary>
        /// Adopts the given facade object as the backing state with no null check. If null is
        /// passed, the first property access throws NullReferenceException instead of this
        /// constructor.
        /// </summary>
        internal SCl16TotalLicenseSummary(TorveRia.WSAdminFacade.TSCl16TotalLicenseSummary TSCl16TotalLicenseSummary) {
            m_TSCl16TotalLicenseSummary = TSCl16TotalLicenseSummary;
        }

        /// <summary>
        /// Pure pass-through to m_EffectiveTotalUsers. Any uint from 0 to 4294967295 is stored as
        /// given, and every other uint property below follows this pattern.
        /// </summary>
        public uint EffectiveTotalUsers {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalUsers;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalUsers = value;
            }
        }

        public uint EffectiveTotalChannels {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalChannels;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalChannels = value;
            }
        }

        public uint EffectiveTotalPhone {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalPhone;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalPhone = value;
            }
        }

        /// <summary>
        /// Backed by its own m_EffectiveTotalPhoneDCF field, independent of EffectiveTotalPhone.
        /// Setting one does not alter the other.
        /// </summary>
        public uint EffectiveTotalPhoneDCF {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalPhoneDCF;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalPhoneDCF = value;
            }
        }

        public uint EffectiveTotalCTI {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalCTI;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalCTI = value;
            }
        }

        public uint EffectiveTotalFaxUser {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalFaxUser;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalFaxUser = value;
            }
        }

        public uint EffectiveTotalFaxChannel {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalFaxChannel;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalFaxChannel = value;
            }
        }

        public uint EffectiveTotalTTSChannel {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalTTSChannel;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalTTSChannel = value;
            }
        }

        public uint EffectiveTotalVelvodexMobile {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexMobile;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexMobile = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVC {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVC;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVC = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusDATEV {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexPlusDATEV;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexPlusDATEV = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVisualGroupsStandard {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsStandard;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsStandard = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVisualGroupsEnhanced {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced = value;
            }
        }

        /// <summary>
        /// The per-user VisualGroups counts are separate fields from the VelvodexPlus VisualGroups
        /// counts above. Neither is computed from the other, and this count has no matching Result
        /// property in this class.
        /// </summary>
        public uint EffectiveTotalVelvodexVisualGroupsStandardUser {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexVisualGroupsStandardUser;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexVisualGroupsStandardUser = value;
            }
        }

        /// <summary>
        /// Backed by m_EffectiveTotalVelvodexVisualGroupsEnhancedUser. It is independent of
        /// EffectiveTotalVelvodexPlusVisualGroupsEnhanced and of the standard-user count above, and
        /// each setter writes only its own field.
        /// </summary>
        public uint EffectiveTotalVelvodexVisualGroupsEnhancedUser {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexVisualGroupsEnhancedUser;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalVelvodexVisualGroupsEnhancedUser = value;
            }
        }

        public uint EffectiveTotalCTIPlus {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalCTIPlus;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalCTIPlus = value;
            }
        }
        
        /// <summary>
        /// Backed by m_EffectiveTotalMsTeamsConnector. It pairs by name with
        /// MsTeamsConnectorResult, but neither property updates the other.
        /// </summary>
        public uint EffectiveTotalMsTeamsConnector {
            get {
                return m_TSCl16TotalLicenseSummary.m_EffectiveTotalMsTeamsConnector;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_EffectiveTotalMsTeamsConnector = value;
            }
        }
        

        /// <summary>
        /// Result properties are stored, not derived. For example, if EffectiveTotalUsers is set to
        /// 40, UserResult still returns its previous value until it is written directly.
        /// </summary>
        public uint UserResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_UserResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_UserResult = value;
            }
        }

        public uint ChannelResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_ChannelResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_ChannelResult = value;
            }
        }

        public uint PhoneResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_PhoneResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_PhoneResult = value;
            }
        }

        public uint PhoneDCFResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_PhoneDCFResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_PhoneDCFResult = value;
            }
        }

        public uint CTIResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_CTIResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_CTIResult = value;
            }
        }

        public uint FaxUserResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_FaxUserResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_FaxUserResult = value;
            }
        }

        public uint FaxChannelResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_FaxChannelResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_FaxChannelResult = value;
            }
        }

        public uint TTSChannelResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_TTSChannelResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_TTSChannelResult = value;
            }
        }

        public uint VelvodexMobileResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_VelvodexMobileResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_VelvodexMobileResult = value;
            }
        }

        public uint VelvodexPlusVCResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_VelvodexPlusVCResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_VelvodexPlusVCResult = value;
            }
        }

        public uint VelvodexPlusDATEVResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_VelvodexPlusDATEVResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_VelvodexPlusDATEVResult = value;
            }
        }

        public uint VelvodexPlusVisualGroupsStandardResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_VelvodexPlusVisualGroupsStandardResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_VelvodexPlusVisualGroupsStandardResult = value;
            }
        }

        public uint VelvodexPlusVisualGroupsEnhancedResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_VelvodexPlusVisualGroupsEnhancedResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_VelvodexPlusVisualGroupsEnhancedResult = value;
            }
        }

        public uint CTIPlusResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_CTIPlusResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_CTIPlusResult = value;
            }
        }

        /// <summary>
        /// Final uint Result property, backed by m_MsTeamsConnectorResult. Like all the others
        /// here, it accepts any uint without a range check.
        /// </summary>
        public uint MsTeamsConnectorResult {
            get {
                return m_TSCl16TotalLicenseSummary.m_MsTeamsConnectorResult;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_MsTeamsConnectorResult = value;
            }
        }

        /// <summary>
        /// Typed int instead of bool, so every int, including negatives, passes unchanged to
        /// m_bECRLicensesInstalled. The public name keeps the backing field's m_b prefix.
        /// </summary>
        public int m_bECRLicensesInstalled {
            get {
                return m_TSCl16TotalLicenseSummary.m_bECRLicensesInstalled;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_bECRLicensesInstalled = value;
            }
        }

        /// <summary>
        /// Same int pass-through as the property above, backed by
        /// m_bNotesIntegrationLicenseInstalled. No value is translated or limited here.
        /// </summary>
        public int m_bNotesIntegrationLicenseInstalled {
            get {
                return m_TSCl16TotalLicenseSummary.m_bNotesIntegrationLicenseInstalled;
            }
            set {
                m_TSCl16TotalLicenseSummary.m_bNotesIntegrationLicenseInstalled = value;
            }
        }


    }
}
