/*
 * Wraps a TSCl15TotalLicenseSummary from the WSAdminFacade namespace and exposes each of its
 * fields as a read-write property of the same name, minus the m_ prefix. An instance either
 * creates its own empty facade object or is given one by code in the assembly. From then on, all
 * property traffic reads and writes that object's fields directly, with no validation, computation
 * or caching. Its members follow SCl14TotalLicenseSummary, with PhoneDCF and MsTeamsConnector
 * entries added to both the totals and the results.
 */
namespace TorveRia.Proxies.Admin {
    
    
    /// <summary>
    /// Fifteen EffectiveTotal properties, fifteen Result properties with matching names, and two
    /// int properties. The class declares no base type, so it is unrelated by inheritance to
    /// SCl14TotalLicenseSummary. Moving data between the two means copying property by property.
    /// </summary>
    public class SCl15TotalLicenseSummary {

        /// <summary>
        /// Holds every value the properties expose. It is set once in a constructor and never
        /// reassigned, so a given instance always reads and writes the same facade object.
        /// </summary>
        private TorveRia.WSAdminFacade.TSCl15TotalLicenseSummary m_TSCl15TotalLicenseSummary;

        public SCl15TotalLicenseSummary() {
            // Starting from a new facade object lets a caller build a summary property by
            // property. Unset properties read the facade type's initial field values.
            m_TSCl15TotalLicenseSummary = new TorveRia.WSAdminFacade.TSCl15TotalLicenseSummary();
        }

        /// <summary>
        /// Stores the given object as the backing state without checking it. A null argument
        /// surfaces only later, as a NullReferenceException from the first property access.
        /// </summary>
        internal SCl15TotalLicenseSummary(TorveRia.WSAdminFacade.TSCl15TotalLicenseSummary TSCl15TotalLicenseSummary) {
            m_TSCl15TotalLicenseSummary = TSCl15TotalLicenseSummary;
        }

        /// <summary>
        /// Pure pass-through to m_EffectiveTotalUsers. Any uint value, including 0 and 4294967295,
        /// is stored as given, and every other uint property follows this pattern.
        /// </summary>
        public uint EffectiveTotalUsers {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalUsers;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalUsers = value;
            }
        }

        public uint EffectiveTotalChannels {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalChannels;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalChannels = value;
            }
        }

        public uint EffectiveTotalPhone {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalPhone;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalPhone = value;
            }
        }

        /// <summary>
        /// The PhoneDCF count has its own backing field. Writing EffectiveTotalPhone does not
        /// change it, and writing it does not change EffectiveTotalPhone.
        /// </summary>
        public uint EffectiveTotalPhoneDCF {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalPhoneDCF;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalPhoneDCF = value;
            }
        }

        public uint EffectiveTotalCTI {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalCTI;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalCTI = value;
            }
        }

        public uint EffectiveTotalFaxUser {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalFaxUser;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalFaxUser = value;
            }
        }

        public uint EffectiveTotalFaxChannel {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalFaxChannel;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalFaxChannel = value;
            }
        }

        public uint EffectiveTotalTTSChannel {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalTTSChannel;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalTTSChannel = value;
            }
        }

        public uint EffectiveTotalVelvodexMobile {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexMobile;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexMobile = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVC {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVC;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVC = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusDATEV {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexPlusDATEV;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexPlusDATEV = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVisualGroupsStandard {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsStandard;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsStandard = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVisualGroupsEnhanced {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced = value;
            }
        }

        public uint EffectiveTotalCTIPlus {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalCTIPlus;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalCTIPlus = value;
            }
        }
        
        /// <summary>
        /// Backed by m_EffectiveTotalMsTeamsConnector. It pairs with MsTeamsConnectorResult further
        /// down, but neither property writes the other's field.
        /// </summary>
        public uint EffectiveTotalMsTeamsConnector {
            get {
                return m_TSCl15TotalLicenseSummary.m_EffectiveTotalMsTeamsConnector;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_EffectiveTotalMsTeamsConnector = value;
            }
        }
        

        /// <summary>
        /// Result values are stored fields, not derived from the EffectiveTotal properties. For
        /// example, setting EffectiveTotalUsers to 25 leaves UserResult unchanged until it is set
        /// explicitly.
        /// </summary>
        public uint UserResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_UserResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_UserResult = value;
            }
        }

        public uint ChannelResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_ChannelResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_ChannelResult = value;
            }
        }

        public uint PhoneResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_PhoneResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_PhoneResult = value;
            }
        }

        /// <summary>
        /// Separate from PhoneResult. The two phone results are read and written independently,
        /// just like their EffectiveTotal counterparts.
        /// </summary>
        public uint PhoneDCFResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_PhoneDCFResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_PhoneDCFResult = value;
            }
        }

        public uint CTIResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_CTIResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_CTIResult = value;
            }
        }

        public uint FaxUserResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_FaxUserResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_FaxUserResult = value;
            }
        }

        public uint FaxChannelResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_FaxChannelResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_FaxChannelResult = value;
            }
        }

        public uint TTSChannelResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_TTSChannelResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_TTSChannelResult = value;
            }
        }

        public uint VelvodexMobileResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_VelvodexMobileResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_VelvodexMobileResult = value;
            }
        }

        public uint VelvodexPlusVCResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_VelvodexPlusVCResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_VelvodexPlusVCResult = value;
            }
        }

        public uint VelvodexPlusDATEVResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_VelvodexPlusDATEVResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_VelvodexPlusDATEVResult = value;
            }
        }

        public uint VelvodexPlusVisualGroupsStandardResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_VelvodexPlusVisualGroupsStandardResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_VelvodexPlusVisualGroupsStandardResult = value;
            }
        }

        public uint VelvodexPlusVisualGroupsEnhancedResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_VelvodexPlusVisualGroupsEnhancedResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_VelvodexPlusVisualGroupsEnhancedResult = value;
            }
        }

        public uint CTIPlusResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_CTIPlusResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_CTIPlusResult = value;
            }
        }

        /// <summary>
        /// Last of the uint Result properties, backed by m_MsTeamsConnectorResult, with no range
        /// check on the value.
        /// </summary>
        public uint MsTeamsConnectorResult {
            get {
                return m_TSCl15TotalLicenseSummary.m_MsTeamsConnectorResult;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_MsTeamsConnectorResult = value;
            }
        }

        /// <summary>
        /// Declared int, not bool, so every int value, negatives included, reaches
        /// m_bECRLicensesInstalled unchanged. The property name keeps the backing field's m_b
        /// prefix.
        /// </summary>
        public int m_bECRLicensesInstalled {
            get {
                return m_TSCl15TotalLicenseSummary.m_bECRLicensesInstalled;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_bECRLicensesInstalled = value;
            }
        }

        /// <summary>
        /// Same int pass-through as the property above, backed by
        /// m_bNotesIntegrationLicenseInstalled. No value is translated or limited here.
        /// </summary>
        public int m_bNotesIntegrationLicenseInstalled {
            get {
                return m_TSCl15TotalLicenseSummary.m_bNotesIntegrationLicenseInstalled;
            }
            set {
                m_TSCl15TotalLicenseSummary.m_bNotesIntegrationLicenseInstalled = value;
            }
        }


    }
}
