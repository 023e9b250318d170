using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
    public class MatchingNumberOwnerRequest
    {
        /*******
         * Fields
         *******/
        #region Fields

        /// <summary>
        /// This field holds the transport matching number owner request.
        /// </summary>
        internal TMatchingNumberOwnerRequest m_tRequest;

        /// <summary>
        /// This field holds and gives access to the number owner list primary collection.
        /// </summary>
        private NumberOwnerListPrimaryCollection m_NumberOwnerListPrimaryCollection;

        #endregion

        /*****************
         * Ctors and Dtors
         *****************/
        #region Ctors and Dtors

        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public MatchingNumberOwnerRequest()
        {
            m_NumberOwnerListPrimaryCollection = new NumberOwnerListPrimaryCollection();
            // We create an empty transport matching number owner request
            m_tRequest = new TMatchingNumberOwnerRequest();
            // No owner list is sent with a new request, while the wrapper-side collection starts
            // out empty.
            m_tRequest.NumberOwnerList = null;
        }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="tRequest">The transport object to fill the request with.</param>
        internal MatchingNumberOwnerRequest(TMatchingNumberOwnerRequest tRequest)
        {
            m_tRequest = tRequest;

            // A transport request received here must carry a non-null NumberOwnerList, because its
            // entries are read straight away.
            m_NumberOwnerListPrimaryCollection = new NumberOwnerListPrimaryCollection(m_tRequest.NumberOwnerList.NumberOwnerListEntries);
        }

        #endregion

        #region Public Properties

        public NumberOwnerListPrimaryCollection NumberOwnerListPrimaryCollection
        {
            get { return m_NumberOwnerListPrimaryCollection; }
        }

        /// <summary>
        /// This property returns or sets the calling entity id that is sent to the IPPBXServer.
        /// </summary>
        public int CallingPartyID
        {
            get { return m_tRequest.callingPartyID; }
            set { m_tRequest.callingPartyID = value; }
        }

        /// <summary>
        /// This property returns or sets the calling entity type that is sent to the IPPBXServer.
        /// </summary>
        public CallingPartyType CallingPartyType
        {
            // The value is cast from and to a plain int without checking, so an integer the enum
            // does not define passes through unchanged.
            get { return (CallingPartyType)m_tRequest.callingPartyType; }
            set { m_tRequest.callingPartyType = (int)value; }
        }

        /// <summary>
        /// This property returns or sets the number that is sent to the IPPBXServer.
        /// </summary>
        public string Number
        {
            get { return m_tRequest.number; }
            set { m_tRequest.number = value; }
        }

        /// <summary>
        /// Determines whether the IPPBXServer will take public numbers into account while mapping.
        /// </summary>
        public bool IncludePublicNumbers
        {
            get { return m_tRequest.includePublicNumbers; }
            set { m_tRequest.includePublicNumbers = value; }
        }

        /// <summary>
        /// Determines whether the IPPBXServer will take internal numbers into account while mapping.
        /// </summary>
        public bool IncludeInternalNumbers
        {
            get { return m_tRequest.includeInternalNumbers; }
            set { m_tRequest.includeInternalNumbers = value; }
        }

        /// <summary>
        /// This property tells us how many possible number owners hit.
        /// This can happen if there are object personal numbers containing a
        /// search specialization character like X.
        /// </summary>
        public int PossibleHits
        {
            // This is read-only and read from the transport object, so it has a meaningful value
            // only once that object has been filled in from a server answer.
            get { return m_tRequest.PossibleHits; }
        }

        /// <summary>
        /// Tells us if a line group number was found.
        /// </summary>
        public bool IsNumberConfiguredOnTrunk
        {
            // Like PossibleHits, this is read-only and is filled in on the transport object, not
            // by the client.
            get { return m_tRequest.IsNumberConfiguredOnTrunk; }
        }

        #endregion

    }
}
