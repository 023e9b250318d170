using System;
using TorveRia.Proxies.IppbxServer ;

namespace TorveRia.ResultCache
{
    /// <summary>
    /// Baseclass for all results to cache.
    /// </summary>
    internal abstract class Result
    {
        /// <summary>
        /// Absolute local expiry time; the cache may push it forward by milliseconds to make it
        /// unique.
        /// </summary>
        protected DateTime m_timeout;
        #region Abstract Members
        public abstract string Key { get ; }
        #endregion

        #region Public Simple Properties
        /// <summary>
        /// Returns the time the result will be timed out.
        /// </summary>
        public DateTime TimeOut
        {
            get { return m_timeout; }
        }
        #endregion

        #region Public Methods

        internal void SetTimeOut(DateTime value)
        {
            m_timeout = value;
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Lifetime in seconds from construction, e.g. 60 gives now plus one minute.
        /// </summary>
        protected Result(int seconds)
        {
            m_timeout = DateTime.Now.AddSeconds(seconds);
        }
        #endregion
    }

    /// <summary>
    /// Stores SignalSource result information to cache
    /// </summary>
    internal class SignalSenderResult : Result
    {
        #region Private Members
        private string m_key;
        private int[] m_UserIDs;
        #endregion

        public static string GenerateKey(int UserID, TorveRia.Proxies.IppbxServer.SignalType SignalType)
        {
            // Example: user 12 with signal type X gives "SignalSenderResult12X"; no separator, so
            // different ID/type pairs could in principle yield the same text.
            return string.Format("SignalSenderResult{0}{1}", UserID, SignalType.ToString());
        }
        /// <summary>
        /// CTor. Stores the given result to internal cache.
        /// </summary>
        /// <param name="UserID">User the result belongs to.</param>
        /// <param name="SignalType">SignalType of the result.</param>
        /// <param name="UserIDs">Result.</param>
        public SignalSenderResult(int UserID, TorveRia.Proxies.IppbxServer.SignalType SignalType, int[] UserIDs)
            : base(60)
        {
            m_key = GenerateKey(UserID, SignalType);
            m_UserIDs = UserIDs;
        }

        #region Overriden Abstract Members

        public override string Key
        {
            get { return m_key; }
        }
        #endregion

        #region Public Mehtods

        /// <summary>
        /// Returns the user IDs stored in this object.
        /// </summary>
        public int[] UserIDs
        {
            get { return m_UserIDs; }
        }
        #endregion
    }

    /// <summary>
    /// Stores SignalDestination result information to cache
    /// </summary>
    internal class SignalDestinationResult : Result
    {
        #region Private Members
        private string m_key;
        private int[] m_UserIDs;
        #endregion

        public static string GenerateKey(int UserID, TorveRia.Proxies.IppbxServer.SignalType SignalType)
        {
            return string.Format("SignalDestinationResult{0}{1}", UserID, SignalType.ToString());
        }
        /// <summary>
        /// CTor. Stores the given result to internal cache.
        /// </summary>
        /// <param name="UserID">User the result belongs to.</param>
        /// <param name="SignalType">SignalType of the result.</param>
        /// <param name="UserIDs">Result.</param>
        public SignalDestinationResult(int UserID, TorveRia.Proxies.IppbxServer.SignalType SignalType, int[] UserIDs)
            : base(60)
        {
            m_key = GenerateKey(UserID, SignalType);
            m_UserIDs = UserIDs;
        }

        #region Overriden Abstract Members

        public override string Key
        {
            get { return m_key; }
        }
        #endregion

        #region Public Mehtods

        /// <summary>
        /// Returns the user IDs stored in this object.
        /// </summary>
        public int[] UserIDs
        {
            get { return m_UserIDs; }
        }
        #endregion
    }

    /// <summary>
    /// Stores Signal result information to cache
    /// </summary>
    internal class SignalResult : Result
    {
        #region Private Members
        private string m_key;
        private TorveRia.Proxies.IppbxServer.SignalRelationForUser m_Result;
        #endregion
        public static string GenerateKey(int UserID)
        {
            return string.Format("SignalResult{0}", UserID);
        }
        /// <summary>
        /// CTor. Stores the given result to internal cache.
        /// </summary>
        /// <param name="UserID">User the result belongs to.</param>
        /// <param name="result">Result.</param>
        public SignalResult(int UserID, TorveRia.Proxies.IppbxServer.SignalRelationForUser result)
            : base(120)
        {
            m_key = GenerateKey(UserID);
            m_Result = result;
        }

        #region Overriden Abstract Members

        public override string Key
        {
            get { return m_key; }
        }
        #endregion

        #region Public Mehtods

        /// <summary>
        /// Returns the result stored in this object.
        /// </summary>
        public TorveRia.Proxies.IppbxServer.SignalRelationForUser Result
        {
            get { return m_Result; }
        }
        #endregion
    }

    /// <summary>
    /// Stores PortSelection result information to cache
    /// </summary>
    internal class PortSelectionResult : Result
    {
        #region Private Members
        private string m_key;
        private PortSelectionPrimaryCollection m_result;
        #endregion

        public static string GenerateKey(int PortBundleID, int CallingPartyID, CallingPartyType CallingPartyType, string CallingNumber, string CalledNumber)
        {
            // Comma-separated, so e.g. numbers "12","3" and "1","23" produce different keys.
            return string.Format("PortSelectionResult{0},{1},{2},{3},{4}",
                PortBundleID, CallingPartyID, CallingPartyType.ToString(), CallingNumber, CalledNumber);
        }

        /// <summary>
        /// CTor. Stores the given result to internal cache.
        /// </summary>
        /// <param name="PortBundleID">PortBundleID.</param>
        /// <param name="CallingPartyID">CallingPartyId of caller.</param>
        /// <param name="CallingPartyType">CallingPartyType of caller.</param>
        /// <param name="CallingNumber">Calling Number of caller.</param>
        /// <param name="CalledNumber">Called number of caller.</param>
        /// <param name="result">Result of the SelectorProxyObject.</param>
        public PortSelectionResult(int PortBundleID, int CallingPartyID, CallingPartyType CallingPartyType, string CallingNumber, string CalledNumber,
            PortSelectionPrimaryCollection result)
            : base(60)
        {
            m_key = GenerateKey(PortBundleID, CallingPartyID, CallingPartyType, CallingNumber, CalledNumber);
            m_result = result;
        }

        #region Overriden Abstract Members

        public override string Key
        {
            get { return m_key; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the stored PortBundles
        /// </summary>
        public PortSelectionPrimaryCollection Value
        {
            get { return m_result; }
        }
        #endregion
    }



    /// <summary>
    /// Stores PortSelection result information to cache
    /// </summary>
    internal class PortSelectionResultEx : Result
    {
        #region Private Members
        private string m_key;
        private PortSelectionPrimaryCollection m_result;
        #endregion

        public static string GenerateKey(int PortBundleID, int CallingPartyID, CallingPartyType CallingPartyType, string CallingNumber, int RedirectorID,
            string RedirectorNumber, string CalledNumber, string NetworkSrcNumber)
        {
            // Uses its own prefix, separate from PortSelectionResult, and places CalledNumber before
            // RedirectorID, unlike the parameter order.
            return string.Format("PortSelectionResultEx{0},{1},{2},{3},{4},{5},{6},{7}",
                   PortBundleID, CallingPartyID, CallingPartyType.ToString(), CallingNumber, CalledNumber, RedirectorID, RedirectorNumber, NetworkSrcNumber);
        }

        /// <summary>
        /// CTor. Stores the given result to internal cache.
        /// </summary>
        /// <param name="PortBundleID">PortBundleID.</param>
        /// <param name="CallingPartyID">CallingPartyId of caller.</param>
        /// <param name="CallingPartyType">CallingPartyType of caller.</param>
        /// <param name="CallingNumber">Calling Number of caller.</param>
        /// <param name="CalledNumber">Called number of caller.</param>
        /// <param name="result">Result of the SelectorProxyObject.</param>
        public PortSelectionResultEx(int PortBundleID, int CallingPartyID, CallingPartyType CallingPartyType, string CallingNumber, int RedirectorID,
            string RedirectorNumber, string CalledNumber, string NetworkSrcNumber, PortSelectionPrimaryCollection result)
            : base(60)
        {
            m_key = GenerateKey(PortBundleID, CallingPartyID, CallingPartyType, CallingNumber, RedirectorID, RedirectorNumber, CalledNumber, NetworkSrcNumber);
            m_result = result;
        }

        #region Overriden Abstract Members

        public override string Key
        {
            get { return m_key; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the stored PortBundles
        /// </summary>
        public PortSelectionPrimaryCollection Value
        {
            get { return m_result; }
        }
        #endregion
    }

    /// <summary>
    /// Stores PublicNumberOwner result information to cache
    /// </summary>
    internal class PublicNumberOwnerResult : Result
    {
        #region Private Members
        private string m_key;
        private bool m_UserFound;
        private bool m_GroupFound;
        private int m_FoundEntryID;
        private string m_FoundName;
        #endregion

        #region Public Simple Properties
        public bool UserFound
        {
            get { return m_UserFound; }
        }
        public bool GroupFound
        {
            get { return m_GroupFound; }
        }
        public int FoundEntryID
        {
            get { return m_FoundEntryID; }
        }
        public string FoundName
        {
            get { return m_FoundName; }
        }
        #endregion

        public static string GenerateKey(string PublicNumber)
        {
            return string.Format("PublicNumberOwnerResult{0}", PublicNumber);
        }

        /// <summary>
        /// CTor. Stores the given result to internal cache.
        /// </summary>
        /// <param name="PublicNumber">Public number of the result.</param>
        /// <param name="UserFound">Flag indicating if a user owns the number.</param>
        /// <param name="GroupFound">Flag indicating if a group owns the number.</param>
        /// <param name="FoundEntryID">ID of the found owner.</param>
        /// <param name="FoundName">Name of the found owner.</param>
        public PublicNumberOwnerResult(string PublicNumber,
            bool UserFound, bool GroupFound, int FoundEntryID, string FoundName)
            : base(120)
        {
            m_key = GenerateKey(PublicNumber);
            m_GroupFound = GroupFound;
            m_UserFound = UserFound;
            m_FoundEntryID = FoundEntryID;
            m_FoundName = FoundName;

        }

        #region Overriden Abstract Members

        public override string Key
        {
            get { return m_key; }
        }
        #endregion
    }

    /// <summary>
    /// Stores GetMatchingNumberOwner result information to cache
    /// </summary>
    internal class GetMatchingNumberOwnersResult : Result
    {
        #region Private Members
        private string m_key;
        private int m_PossibleHits;
        private bool m_IsNumberConfiguredOnTrunk;
        private NumberOwnerListPrimaryCollection m_result;
        #endregion

        #region Public Simple Properties
        public int PossibleHits
        {
            get { return m_PossibleHits; }
        }
        public bool IsNumberConfiguredOnTrunk
        {
            get { return m_IsNumberConfiguredOnTrunk; }
        }

        public NumberOwnerListPrimaryCollection Result
        {
            get { return m_result; }
        }
        #endregion

        public static string GenerateKey(int CallingPartyId, CallingPartyType CallingPartyType, string Number,
            bool IncludePublicNumbers, bool IncludeInternalNumbers, bool IncludeMobileNumbers, bool IncludeExternalNumbers)
        {
            // Comma-separated, so fields cannot run together; booleans print as True or False.
            return string.Format("GetMatchingNumberOwner{0},{1},{2},{3},{4},{5},{6}", CallingPartyId, CallingPartyType,
                Number, IncludePublicNumbers, IncludeInternalNumbers, IncludeMobileNumbers, IncludeExternalNumbers);
        }

        /// <summary>
        /// CTor. Stores the given result to internal cache.
        /// </summary>
        /// <param name="CallingPartyId">CallingpartyID of the result.</param>
        /// <param name="CallingPartyType">CallingPartyType of the result.</param>
        /// <param name="Number">Number of the result.</param>
        /// <param name="IncludePublicNumbers">Flag indicating if public numbers must be looked up.</param>
        /// <param name="IncludeInternalNumbers">Flag indicating if internal numbers must be looked up.</param>
        /// <param name="PossibleHits">PossibleHits of the result.</param>
        /// <param name="IsNumberConfiguredOnTrunk">Flag indicating if the given number is matchind a number on a trunk.</param>
        public GetMatchingNumberOwnersResult(int CallingPartyId, CallingPartyType CallingPartyType, string Number,
            bool IncludePublicNumbers, bool IncludeInternalNumbers, bool includeMobileNumbers, bool inlcudeExternalNumbers,
            int PossibleHits, bool IsNumberConfiguredOnTrunk, NumberOwnerListPrimaryCollection result)
            : base(20)
        {
            m_key = GenerateKey(CallingPartyId, CallingPartyType, Number, IncludePublicNumbers, IncludeInternalNumbers, includeMobileNumbers, inlcudeExternalNumbers);
            m_IsNumberConfiguredOnTrunk = IsNumberConfiguredOnTrunk;
            m_PossibleHits = PossibleHits;
            m_result = result;
        }

        #region Overriden Abstract Members

        public override string Key
        {
            get { return m_key; }
        }
        #endregion
    }
}
