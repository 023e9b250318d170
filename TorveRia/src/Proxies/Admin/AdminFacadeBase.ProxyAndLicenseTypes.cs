/*
 * Provides the shared base of the admin facade proxy and wrapper classes that expose license
 * customer, licensed feature and license info transport records as properties. AdminFacadeBase
 * derives from SWCFProxy over the AdminFacadeClient and IAdminFacade pair, passes its LibManager
 * to the base constructor, and holds the static ClassTrace that the facade methods pass to
 * SSoapException.getException. Each wrapper keeps one transport object in an internal field and
 * reads or writes that object's fields directly, so the setters that exist change it in place. The
 * list classes build wrappers from transport arrays and turn them back into arrays that hold the
 * same transport objects.
 */
using TorveRia.WCF;
using System.ServiceModel;
using TorveRia.WSAdminFacade;
using TorroTia.Tracing;

namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Summary description for AdminFacade.
    /// </summary>
    public abstract class AdminFacadeBase : SWCFProxy<AdminFacadeClient, IAdminFacade>
    {
        /// <summary>
        /// Being static, this one trace object is shared by every facade instance, and it names
        /// typeof(AdminFacade) as the traced type even though it is declared on the base class.
        /// </summary>
        protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.SW_MODULE_CUTIL,
                                                                typeof(AdminFacade));

        /// <summary>
        /// Adds nothing of its own; it only forwards the library manager to the SWCFProxy
        /// constructor.
        /// </summary>
        public AdminFacadeBase(LibManager libManager)
            : base(libManager)
        { }
    }

    #region Related Classes

    public class SCl4LicenseCustomer
    {
        /// <summary>
        /// Creates a new empty transport object so the setters have something to write into before
        /// the wrapper is sent anywhere.
        /// </summary>
        public SCl4LicenseCustomer()
        {
            m_TLicenseCustomer = new TSCl4LicenseCustomer();
        }

        internal SCl4LicenseCustomer(TSCl4LicenseCustomer TLicenseCustomer)
        {
            // Stores the given reference without copying it, so setters on this wrapper change the
            // caller's transport object. A null argument is accepted and only fails, with a
            // NullReferenceException, on the first property access.
            m_TLicenseCustomer = TLicenseCustomer;
        }

        public string CompanyName
        {
            get { return m_TLicenseCustomer.m_CompanyName; }
            set { m_TLicenseCustomer.m_CompanyName = value; }
        }
        public string ContactName
        {
            get { return m_TLicenseCustomer.m_ContactName; }
            set { m_TLicenseCustomer.m_ContactName = value; }
        }
        public string EmailAddress
        {
            get { return m_TLicenseCustomer.m_EmailAddress; }
            set { m_TLicenseCustomer.m_EmailAddress = value; }
        }
        public string StreetAddress
        {
            get { return m_TLicenseCustomer.m_StreetAddress; }
            set { m_TLicenseCustomer.m_StreetAddress = value; }
        }
        public string ZIPCode
        {
            get { return m_TLicenseCustomer.m_ZIPCode; }
            set { m_TLicenseCustomer.m_ZIPCode = value; }
        }
        public string City
        {
            get { return m_TLicenseCustomer.m_City; }
            set { m_TLicenseCustomer.m_City = value; }
        }
        public string State
        {
            get { return m_TLicenseCustomer.m_State; }
            set { m_TLicenseCustomer.m_State = value; }
        }

        internal TSCl4LicenseCustomer m_TLicenseCustomer;
    }

    /// <summary>
    /// Extends the fields of the SCl4 customer with a contact title, company phone, employee count,
    /// reseller details and a spam flag. All of them are stored as strings.
    /// </summary>
    public class SCl6LicenseCustomer
    {
        public SCl6LicenseCustomer()
        {
            m_TLicenseCustomer = new TSCl6LicenseCustomer();
        }

        internal SCl6LicenseCustomer(TSCl6LicenseCustomer TLicenseCustomer)
        {
            m_TLicenseCustomer = TLicenseCustomer;
        }

        // end user info
        public string CompanyName
        {
            get { return m_TLicenseCustomer.m_CompanyName; }
            set { m_TLicenseCustomer.m_CompanyName = value; }
        }
        public string ContactName
        {
            get { return m_TLicenseCustomer.m_ContactName; }
            set { m_TLicenseCustomer.m_ContactName = value; }
        }
        public string ContactTitle
        {
            get { return m_TLicenseCustomer.m_ContactTitel; }
            set { m_TLicenseCustomer.m_ContactTitel = value; }
        }
        public string EmailAddress
        {
            get { return m_TLicenseCustomer.m_EmailAddress; }
            set { m_TLicenseCustomer.m_EmailAddress = value; }
        }
        public string StreetAddress
        {
            get { return m_TLicenseCustomer.m_StreetAddress; }
            set { m_TLicenseCustomer.m_StreetAddress = value; }
        }
        public string ZIPCode
        {
            get { return m_TLicenseCustomer.m_ZIPCode; }
            set { m_TLicenseCustomer.m_ZIPCode = value; }
        }
        public string City
        {
            get { return m_TLicenseCustomer.m_City; }
            set { m_TLicenseCustomer.m_City = value; }
        }
        public string State
        {
            get { return m_TLicenseCustomer.m_State; }
            set { m_TLicenseCustomer.m_State = value; }
        }
        public string CompanyPhone
        {
            get { return m_TLicenseCustomer.m_CompanyPhone; }
            set { m_TLicenseCustomer.m_CompanyPhone = value; }
        }
        /// <summary>
        /// The value is held as a string, so setting it performs no numeric check.
        /// </summary>
        public string TotalEmployees
        {
            get { return m_TLicenseCustomer.m_TotalEmployees; }
            set { m_TLicenseCustomer.m_TotalEmployees = value; }
        }

        // reseller info
        public string DealerID
        {
            get { return m_TLicenseCustomer.m_DealerID; }
            set { m_TLicenseCustomer.m_DealerID = value; }
        }
        public string DealerCompanyName
        {
            get { return m_TLicenseCustomer.m_DealerCompanyName; }
            set { m_TLicenseCustomer.m_DealerCompanyName = value; }
        }
        public string DealerContactName
        {
            get { return m_TLicenseCustomer.m_DealerContactName; }
            set { m_TLicenseCustomer.m_DealerContactName = value; }
        }
        public string DealerEmailAddress
        {
            get { return m_TLicenseCustomer.m_DealerEmailAddress; }
            set { m_TLicenseCustomer.m_DealerEmailAddress = value; }
        }
        public string DealerStreetAddress
        {
            get { return m_TLicenseCustomer.m_DealerStreetAddress; }
            set { m_TLicenseCustomer.m_DealerStreetAddress = value; }
        }
        public string DealerZIPCode
        {
            get { return m_TLicenseCustomer.m_DealerZIPCode; }
            set { m_TLicenseCustomer.m_DealerZIPCode = value; }
        }
        public string DealerCity
        {
            get { return m_TLicenseCustomer.m_DealerCity; }
            set { m_TLicenseCustomer.m_DealerCity = value; }
        }
        public string DealerState
        {
            get { return m_TLicenseCustomer.m_DealerState; }
            set { m_TLicenseCustomer.m_DealerState = value; }
        }
        public string ResellerPhone
        {
            get { return m_TLicenseCustomer.m_ResellerPhone; }
            set { m_TLicenseCustomer.m_ResellerPhone = value; }
        }
        public string SpamFlag
        {
            get { return m_TLicenseCustomer.m_SpamFlag; }
            set { m_TLicenseCustomer.m_SpamFlag = value; }
        }

        internal TSCl6LicenseCustomer m_TLicenseCustomer;
    }

    public class SCLLicensedFeatureList : System.Collections.Generic.List<SCLLicensedFeature>
    {
        public SCLLicensedFeatureList()
        {
        }
        internal SCLLicensedFeatureList(TSClEnabledFeature[] infos)
        {
            // Wraps each transport entry in array order. A null infos array throws
            // NullReferenceException at the foreach, while null elements are wrapped without any
            // check.
            foreach (var feature in infos)
            {
                Add(new SCLLicensedFeature(feature));
            }
        }
        /// <summary>
        /// Hands back the wrapped transport objects themselves, in list order. For example, three
        /// features give an array of length 3 whose slot 0 is this[0].m_TSClEnabledFeature, and an
        /// empty list gives a zero-length array.
        /// </summary>
        internal TSClEnabledFeature[] ToTransportArray()
        {
            var transportArray = new TSClEnabledFeature[Count];
            for (int i = 0; i < Count; i++)
            {
                transportArray[i] = this[i].m_TSClEnabledFeature;
            }
            return transportArray;
        }
    }

    public class SCLLicensedFeature
    {
        public SCLLicensedFeature() { m_TSClEnabledFeature = new TSClEnabledFeature(); }
        internal SCLLicensedFeature(TSClEnabledFeature TSClEnabledFeature) { m_TSClEnabledFeature = TSClEnabledFeature; }
        public uint EntryID { get { return m_TSClEnabledFeature.m_EntryID; } set { m_TSClEnabledFeature.m_EntryID = value; } }
        public string FeatureName { get { return m_TSClEnabledFeature.m_FeatureName; } set { m_TSClEnabledFeature.m_FeatureName = value; } }
        /// <summary>
        /// The getter parses m_GUID with new Guid(string) on every read, so a null m_GUID throws
        /// ArgumentNullException and a badly formatted one throws FormatException. The setter
        /// stores ToString(), which is the hyphenated 32-digit form.
        /// </summary>
        public System.Guid FeatureGUID { get { return new System.Guid(m_TSClEnabledFeature.m_GUID); } set { m_TSClEnabledFeature.m_GUID = value.ToString(); } }
        public uint ParentID { get { return m_TSClEnabledFeature.m_ParentID; } set { m_TSClEnabledFeature.m_ParentID = value; } }

        internal TSClEnabledFeature m_TSClEnabledFeature;
    }


    public class SCl4LicenseInfoList : System.Collections.Generic.List<SCl4LicenseInfo>
    {
        public SCl4LicenseInfoList()
        {
        }
        internal SCl4LicenseInfoList(TSCl4LicenseInfo[] infos)
        {
            // Uses the same wrapping loop as SCLLicensedFeatureList, so a null array fails at the
            // foreach in the same way.
            foreach (TSCl4LicenseInfo info in infos)
            {
                Add(new SCl4LicenseInfo(info));
            }
        }
        /// <summary>
        /// Returns the wrapped m_TInfo objects themselves, so changes made through them reach the
        /// same transport records.
        /// </summary>
        internal TSCl4LicenseInfo[] ToTransportArray()
        {
            TSCl4LicenseInfo[] transportArray = new TSCl4LicenseInfo[Count];
            for (int i = 0; i < Count; i++)
            {
                transportArray[i] = this[i].m_TInfo;
            }
            return transportArray;
        }
    }


    /// <summary>
    /// Exposes read-only properties only; the only way to supply license data is to pass a
    /// transport object to the internal constructor.
    /// </summary>
    public class SCl4LicenseInfo
    {
        public SCl4LicenseInfo() { m_TInfo = new TSCl4LicenseInfo(); }
        internal SCl4LicenseInfo(TSCl4LicenseInfo info) { m_TInfo = info; }
        public int bEvaluation { get { return m_TInfo.m_bEvaluation; } }
        /// <summary>
        /// Builds a new SDateTime from the transport date on each read, so two reads give two
        /// separate objects. ExpiresOnDate below works the same way.
        /// </summary>
        public TorveRia.Proxies.ComplexDataTypes.SDateTime ExpirationDate { get { return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TInfo.m_ExpirationDate); } }
        public uint ExpirationDays { get { return m_TInfo.m_ExpirationDays; } }
        public TorveRia.Proxies.ComplexDataTypes.SDateTime ExpiresOnDate { get { return new TorveRia.Proxies.ComplexDataTypes.SDateTime(m_TInfo.m_ExpiresOnDate); } }
        public string FriendlyName { get { return m_TInfo.m_FriendlyName; } }
        public uint LicenseCount { get { return m_TInfo.m_LicenseCount; } }
        public uint LicenseId { get { return m_TInfo.m_LicenseId; } }
        /// <summary>
        /// Converts the transport value to int and then to the enum without a range check, so an
        /// unknown number becomes an undefined SCl4LicenseLimitType value instead of failing. Type
        /// below uses the same conversion.
        /// </summary>
        public SCl4LicenseLimitType LimitationType { get { return (SCl4LicenseLimitType)(int)m_TInfo.m_LimitationType; } }
        public uint OEMID { get { return m_TInfo.m_OEMID; } }
        public uint ProductID { get { return m_TInfo.m_ProductID; } }
        public uint SerialNumber { get { return m_TInfo.m_SerialNumber; } }
        public SCl4LicenseType Type { get { return (SCl4LicenseType)(int)m_TInfo.m_Type; } }
        public uint VersionNumber { get { return m_TInfo.m_VersionNumber; } }

        /// <summary>
        /// The null initializer never survives, because both constructors assign this field.
        /// </summary>
        internal TSCl4LicenseInfo m_TInfo = null;
    }

    #endregion

}
