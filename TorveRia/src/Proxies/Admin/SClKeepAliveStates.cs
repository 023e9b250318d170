using System;
using System.Collections.Generic;
using TorveRia.WSAdminFacade;

#pragma warning disable 1591
namespace TorveRia.Proxies.Admin
{
	/// <summary>
	/// List of proxies for the client states 
	/// </summary>
    public class SClKeepAliveClientStatesList : List<SClKeepAliveClientStates>
    {
		/// <summary>
		/// Constructor
		/// </summary>
        public SClKeepAliveClientStatesList()
        {
        }
		
		/// <summary>
		/// Constructor
		/// </summary>
        internal SClKeepAliveClientStatesList(TorveRia.WSAdminFacade.TSClKeepAliveClientStates[] values)
        {
            // A null array from the transport object throws here, which also makes the
            // SClKeepAliveStates transport constructor fail.
            foreach (TorveRia.WSAdminFacade.TSClKeepAliveClientStates clientState in values)
            {
                this.Add(new SClKeepAliveClientStates(clientState));
            }
        }
    }

    /// <summary>
    /// Proxy for the server status
    /// </summary>
    public class SClKeepAliveStates
    {
		
		///<summary>
		/// Transport object. For internal use only
		///</summary>
        protected TorveRia.WSAdminFacade.TSClKeepAliveStates m_Transport;

		///<summary>
		/// List of the client states. For internal use only
		///</summary>
        protected SClKeepAliveClientStatesList m_ClientStateList;

		///<summary>
		/// Default constructor. For internal use only
		///</summary>
        public SClKeepAliveStates()
        {
            m_Transport = new TSClKeepAliveStates();
            m_ClientStateList = new SClKeepAliveClientStatesList();
        }
		
		///<summary>
		/// Parameter constructor. For internal use only
		///</summary>
        internal SClKeepAliveStates(TorveRia.WSAdminFacade.TSClKeepAliveStates transport)
        {
            m_Transport = transport;
            // The client list is built once at construction; later changes to the transport's list
            // are not reflected.
            m_ClientStateList = new SClKeepAliveClientStatesList(m_Transport.m_ascList);
        }

        /// <summary>
		/// Time out interval for the alive frame
		/// </summary>
        public uint TimeoutIntervalMilliSeconds
        {
            get { return m_Transport.m_uTimeoutIntervalMilliSeconds;  }
        }

        /// <summary>
		/// Indicates if the server is a master server
		/// </summary>
        public bool IsMss
        {
            // The transport holds flags as numbers; any value above zero counts as true.
            get { return m_Transport.m_bIsMss > 0; }
        }

        /// <summary>
		/// Version of the server
		/// </summary>
        public string FileVersion
        {
            get 
            {
                // Read the version info
                return new System.Version(m_Transport.m_Version[0],
                                            m_Transport.m_Version[1],
                                            m_Transport.m_Version[2],
                                            m_Transport.m_Version[3]).ToString();
            }
        }

        
        /// <summary>
		/// Indicates if the server is active
		/// </summary>
        public int Active
        {
            // Returned as the raw number, unlike the other flags, which are converted to bool.
            get { return m_Transport.m_bActive; }
        }
    
        /// <summary>
		/// Port number on which server listens
		/// </summary>
        public ushort Port
        {
            get { return m_Transport.m_u16Port; }
        }
    
        /// <summary>
		/// Indicates if server periodically sends the alive frames
		/// </summary>
        public bool m_bSendKeepAliveMessages
        {
            get { return m_Transport.m_bSendKeepAliveMessages > 0; }
        }
    
        /// <summary>
		/// Indicates if connected to ther peer server
		/// </summary>
        public bool ConnectedToPeerServer
        {
            get { return m_Transport.m_bConnectedToPeerServer > 0; }
        }

        /// <summary>
		/// Time since the server is up
		/// </summary>
        public uint ActiveSince
        {
            get { return m_Transport.m_u32ActiveSince; }
        }

        /// <summary>
		/// Host name of remote server
		/// </summary>
        public string m_sRemoteServer 
        {
            get { return m_Transport.m_sRemoteServer;}
        }

        /// <summary>
		/// Port number of the remote server
		/// </summary>
        public ushort RemoteServersPort
        {
            get { return m_Transport.m_u16RemoteServersPort;  }
        }

        /// <summary>
		/// Ip address of the remote server
		/// </summary>
        public byte[] ServerIpAddress
        {
            // Returns the transport's array itself, so a caller changing it also changes the value
            // seen by other readers.
            get { return m_Transport.m_ServerIpAddress; }
        }

        /// <summary>
		/// Indicates if the connection to the peer server has been authenticated
		/// </summary>
        public bool PeerServerAuthenticated
        {
            get { return m_Transport.m_bPeerServerAuthenticated > 0; }
        }

        /// <summary>
		/// Number of the currently connected clients
		/// </summary>
        public uint NumConnectedClients
        {
            // Reported by the server and not derived from ClientStateList, so the two counts can
            // differ.
            get { return m_Transport.m_uNumConnectedClients; }
        }

        /// <summary>
		/// List of the states of the connected client
		/// </summary>
        public SClKeepAliveClientStatesList ClientStateList
        {
            get { return m_ClientStateList; }
        }
    }

    /// <summary>
    /// Proxy for the server client state
    /// </summary>
    public class SClKeepAliveClientStates
    {
        ///<summary>
		/// Transport object. For internal use only
		///</summary>
        protected TorveRia.WSAdminFacade.TSClKeepAliveClientStates m_Transport;
        
        ///<summary>
		/// Default constructor. For internal use only
		///</summary>
        public SClKeepAliveClientStates()
        {
            m_Transport = new TSClKeepAliveClientStates();
        }
		
		///<summary>
		/// Parameter constructor. For internal use only
		///</summary>
        internal SClKeepAliveClientStates(TorveRia.WSAdminFacade.TSClKeepAliveClientStates transport)
        {
            m_Transport = transport;
        }
        
        /// <summary>
		/// Client type of the of the connected client
		/// </summary>
        public StandbyClientType ClientType
        {
            // A plain cast: a number with no matching StandbyClientType member still comes back as
            // that numeric value.
            get { return (StandbyClientType)m_Transport.m_eClientType; }
        }
    
        /// <summary>
		/// Name of the connected client
		/// </summary>
        public string Name
        {
            get { return m_Transport.m_sName;  }
        }

        /// <summary>
		/// Name of the primary instance
		/// </summary>
        public string PrimaryInstance
        {
            get { return m_Transport.m_sPrimaryInstance;  }
        }

        /// <summary>
		/// Time out of the last alive frame
		/// </summary>
        public uint Timeout
        {
            get { return m_Transport.m_uTimeout; }
        }

        /// <summary>
		/// Indicates if the connected client is bound to the same Mss
		/// </summary>
        public bool BoundToMss
        {
            get { return m_Transport.m_bBoundToMss > 0; }
        }

        /// <summary>
		/// Indicates if the connect dclient is bound to the same Sss
		/// </summary>
        public bool BoundToSss
        {
            get { return m_Transport.m_bBoundToSss > 0; }
        }
    
        /// <summary>
		/// Port number on connected client
		/// </summary>
        public ushort Port
        {
            get { return m_Transport.m_u16Port; }
        }
    
        /// <summary>
		/// Indicates if the client connection is active
		/// </summary>
        public bool Active
        {
            get { return m_Transport.m_bActive > 0; } 
        }

        /// <summary>
		/// Indicates if the connection partner is alive
		/// </summary>
        public bool IsAlive
        {
            get { return m_Transport.m_bIsAlive > 0; } 
        }

        /// <summary>
		/// IP address of the client
		/// </summary>
        public byte[] m_IpAddress
        {
            // Returns the transport's array itself, not a copy.
            get { return m_Transport.m_IpAddress;  }
        }
    }
}
#pragma warning restore 1591
