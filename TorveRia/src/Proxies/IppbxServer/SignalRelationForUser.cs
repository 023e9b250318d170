/*
 * Indexes one user's signal relations by SignalType, in two dictionaries: one for destinations and
 * one for senders. SetTransport clears both dictionaries and refills them from the transport
 * object, so calling it again replaces the earlier state. The getters return the user ids stored
 * for a type and throw KeyNotFoundException when the transport carried no relation of that type.
 */
using System.Collections.Generic;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Config;

namespace TorveRia.Proxies.IppbxServer
{
    internal class SignalRelationForUser
    {
        private Dictionary<SignalType,TSignalRelation> SignalSenders;
        private Dictionary<SignalType, TSignalRelation> SignalDestinations;
        private int m_iLocalSiteID;
        /// <summary>
        /// Left null by the parameterless constructor until SetTransport is called.
        /// </summary>
        TSignalRelationForUser tSignalRelationForUser;
        /// <summary>
        /// This constructor leaves both dictionaries empty until SetTransport fills them.
        /// </summary>
        public SignalRelationForUser()
        {
            SignalSenders = new Dictionary<SignalType, TSignalRelation>();
            SignalDestinations = new Dictionary<SignalType, TSignalRelation>();
            m_iLocalSiteID = 0;
        }
        public SignalRelationForUser(TSignalRelationForUser transport,int iLocalSiteID)
        {
            SignalSenders = new Dictionary<SignalType, TSignalRelation>() ;
            SignalDestinations = new Dictionary<SignalType, TSignalRelation>();
            SetTransport(transport,iLocalSiteID);
        }
        #region SetMethods
        public void SetTransport(TSignalRelationForUser transport,int iLocalSiteID)
        {
            this.tSignalRelationForUser = transport;
           this.SignalSenders.Clear();
            this.SignalDestinations.Clear();
            this.m_iLocalSiteID = iLocalSiteID;
            foreach (TSignalRelation relation in this.tSignalRelationForUser.SignalDestinations)
            {
                // Dictionary.Add throws ArgumentException if the transport lists the same signal
                // type twice. The dictionaries are cleared just before, so only duplicates within
                // a single transport can cause this.
                this.SignalDestinations.Add((SignalType)relation.m_SignalType, relation);
            }
            foreach (TSignalRelation relation in tSignalRelationForUser.SignalSender)
            {                
                this.SignalSenders.Add((SignalType)relation.m_SignalType, relation);
            }
        }
        #endregion
        #region GetMethods
        /// <summary>
        /// The indexer throws KeyNotFoundException for a type with no relation. Callers that are
        /// not sure a type exists must handle that exception.
        /// </summary>
        public TUserID[] GetSignalDestination(SignalType type)
        {
            return SignalDestinations[type].m_UserIDs;
        }
        public TUserID[] GetSignalSenders(SignalType type)
        {
            return SignalSenders[type].m_UserIDs;
        }
        public int iLocalSiteID
        {
            
            get
            {
                return m_iLocalSiteID;
            }
        }
        #endregion
    }
}
