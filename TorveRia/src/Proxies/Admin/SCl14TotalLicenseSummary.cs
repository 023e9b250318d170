/*
 * Exposes a license summary record from the WSAdminFacade namespace as a set of read-write
 * properties. Each instance holds one TSCl14TotalLicenseSummary object. The public constructor
 * creates it empty, and the internal one takes it from the caller. Every getter and setter goes
 * straight to the field of the same name with an m_ prefix on that object. Nothing is computed,
 * checked or cached here, so the wrapped object is the only state, and a value written through a
 * setter is what the next read of that property returns.
 */
namespace TorveRia.Proxies.Admin {
    
    
    /// <summary>
    /// Thirteen EffectiveTotal properties are paired by name with thirteen Result properties,
    /// followed by two int properties. Each setter writes only its own backing field, so keeping a
    /// total and its result consistent is up to the caller.
    /// </summary>
    public class SCl14TotalLicenseSummary {

        /// <summary>
        /// The single store behind every property. Either constructor assigns it and nothing
        /// replaces it later, so all reads and writes on one instance reach the same backing
        /// object.
        /// </summary>
        private TorveRia.WSAdminFacade.TSCl14TotalLicenseSummary m_TSCl14TotalLicenseSummary;

        public SCl14TotalLicenseSummary() {
            // A fresh facade object lets a caller fill in the properties one at a time before
            // passing the instance on. Until a property is set, it reads whatever initial value
            // the facade type gives that field.
            m_TSCl14TotalLicenseSummary = new TorveRia.WSAdminFacade.TSCl14TotalLicenseSummary();
        }

        /// <summary>
        /// Lets code in the same assembly present a facade object obtained elsewhere. The argument
        /// is stored without a null check, so if null is passed, the later property accesses throw
        /// NullReferenceException, not this constructor.
        /// </summary>
        internal SCl14TotalLicenseSummary(TorveRia.WSAdminFacade.TSCl14TotalLicenseSummary TSCl14TotalLicenseSummary) {
            m_TSCl14TotalLicenseSummary = TSCl14TotalLicenseSummary;
        }

        /// <summary>
        /// Getter and setter map one-to-one onto m_EffectiveTotalUsers, and any uint from 0 to
        /// 4294967295 passes through unchanged. The same pattern holds for every uint property
        /// below.
        /// </summary>
        public uint EffectiveTotalUsers {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalUsers;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalUsers = value;
            }
        }

        public uint EffectiveTotalChannels {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalChannels;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalChannels = value;
            }
        }

        public uint EffectiveTotalPhone {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalPhone;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalPhone = value;
            }
        }

        public uint EffectiveTotalCTI {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalCTI;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalCTI = value;
            }
        }

        public uint EffectiveTotalFaxUser {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalFaxUser;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalFaxUser = value;
            }
        }

        public uint EffectiveTotalFaxChannel {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalFaxChannel;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalFaxChannel = value;
            }
        }

        public uint EffectiveTotalTTSChannel {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalTTSChannel;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalTTSChannel = value;
            }
        }

        public uint EffectiveTotalVelvodexMobile {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexMobile;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexMobile = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVC {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVC;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVC = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusDATEV {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexPlusDATEV;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexPlusDATEV = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVisualGroupsStandard {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsStandard;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsStandard = value;
            }
        }

        public uint EffectiveTotalVelvodexPlusVisualGroupsEnhanced {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalVelvodexPlusVisualGroupsEnhanced = value;
            }
        }

        /// <summary>
        /// EffectiveTotalCTIPlus and EffectiveTotalCTI have separate backing fields, and neither
        /// setter writes the other.
        /// </summary>
        public uint EffectiveTotalCTIPlus {
            get {
                return m_TSCl14TotalLicenseSummary.m_EffectiveTotalCTIPlus;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_EffectiveTotalCTIPlus = value;
            }
        }
        

        /// <summary>
        /// The Result properties are stored values, not derived from the EffectiveTotal ones. For
        /// example, setting EffectiveTotalUsers to 10 leaves UserResult at whatever it held before.
        /// </summary>
        public uint UserResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_UserResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_UserResult = value;
            }
        }

        public uint ChannelResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_ChannelResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_ChannelResult = value;
            }
        }

        public uint PhoneResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_PhoneResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_PhoneResult = value;
            }
        }

        public uint CTIResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_CTIResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_CTIResult = value;
            }
        }

        public uint FaxUserResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_FaxUserResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_FaxUserResult = value;
            }
        }

        public uint FaxChannelResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_FaxChannelResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_FaxChannelResult = value;
            }
        }

        public uint TTSChannelResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_TTSChannelResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_TTSChannelResult = value;
            }
        }

        public uint VelvodexMobileResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_VelvodexMobileResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_VelvodexMobileResult = value;
            }
        }

        public uint VelvodexPlusVCResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_VelvodexPlusVCResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_VelvodexPlusVCResult = value;
            }
        }

        public uint VelvodexPlusDATEVResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_VelvodexPlusDATEVResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_VelvodexPlusDATEVResult = value;
            }
        }

        public uint VelvodexPlusVisualGroupsStandardResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_VelvodexPlusVisualGroupsStandardResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_VelvodexPlusVisualGroupsStandardResult = value;
            }
        }

        public uint VelvodexPlusVisualGroupsEnhancedResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_VelvodexPlusVisualGroupsEnhancedResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_VelvodexPlusVisualGroupsEnhancedResult = value;
            }
        }

        public uint CTIPlusResult {
            get {
                return m_TSCl14TotalLicenseSummary.m_CTIPlusResult;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_CTIPlusResult = value;
            }
        }

        /// <summary>
        /// Typed int rather than bool, so any int, including negatives, passes to
        /// m_bECRLicensesInstalled untouched. The public name keeps the m_b prefix of its backing
        /// field.
        /// </summary>
        public int m_bECRLicensesInstalled {
            get {
                return m_TSCl14TotalLicenseSummary.m_bECRLicensesInstalled;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_bECRLicensesInstalled = value;
            }
        }

        /// <summary>
        /// Same int pass-through as the property above, backed by
        /// m_bNotesIntegrationLicenseInstalled. No value is translated or limited here.
        /// </summary>
        public int m_bNotesIntegrationLicenseInstalled {
            get {
                return m_TSCl14TotalLicenseSummary.m_bNotesIntegrationLicenseInstalled;
            }
            set {
                m_TSCl14TotalLicenseSummary.m_bNotesIntegrationLicenseInstalled = value;
            }
        }


    }
}
