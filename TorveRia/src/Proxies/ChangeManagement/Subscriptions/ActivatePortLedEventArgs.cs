using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Activate port LED event handler
    /// </summary>
    public class ActivatePortLedEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Hostname
        /// </summary>
        private string m_strHostname;

        /// <summary>
        /// Card port id
        /// </summary>
        private int m_iCardPortID;

        /// <summary>
        /// Card port id
        /// </summary>
        public int CardPortID
        {
            get
            {
                return m_iCardPortID;
            }
        }

        /// card id
        public int CardID
        {
            // The card id is kept in the base entry id (m_EntryID) set by the base constructor,
            // not in a field of its own.
            get
            {
                return m_EntryID;
            }
        }


        /// hostname get (cannot be set)
        public string Hostname
        {
            get
            {
                return m_strHostname;
            }
        }



        // ToString method for convenience
        public override string ToString()
        {
            // Unlike the other event args, this output includes the host and card ids, which are
            // plain identifiers.
            return string.Format("Type: {0}, Hostname: {1}, CardID {2}, CardPort {3}", m_SubscriptionType, m_strHostname, m_EntryID, m_iCardPortID);

        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal ActivatePortLedEventArgs(SubscriptionType eType, string strHostName, int iCardID, int iCardPortID)
            : base(eType, iCardID)
        {
            m_strHostname = strHostName;
            m_iCardPortID = iCardPortID;
        }

    }


}
