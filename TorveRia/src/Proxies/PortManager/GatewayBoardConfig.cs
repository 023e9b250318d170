/*
 * Wraps the web-service gateway transport objects in editable proxies. GatewayBoardConfig holds
 * GatewayBoard items, each GatewayBoard is a list of GatewayPort items, and each property reads or
 * writes straight through to the wrapped transport object. The internal constructors build the
 * proxy tree top-down from a received TGatewayBoardConfig, and toTransport walks back down it,
 * asking each board for its transport and each port for its wrapped TGatewayPort. Because ports
 * live in the board's own List, adding or removing GatewayPort items reaches the transport only
 * when asTrasnport rebuilds aPortList.
 */
using System.Collections.Generic;
using System.Linq;
using TorveRia.WSPortManagerFacade;

namespace TorveRia.Proxies.PortManager
{
    public class GatewayPort
    {
        /// <summary>
        /// The wrapped transport port; every property reads and writes its fields directly, so the
        /// proxy keeps no state of its own.
        /// </summary>
        private TGatewayPort m_tPort;

        public GatewayPort()
        {
            m_tPort = new TGatewayPort();
            
        }

        internal GatewayPort(TGatewayPort tPort)
        {
            m_tPort = tPort;
        }

        public int iGatewayPortID
        {
            get
            {
                return m_tPort.iGatewayPortID;
            }
            set
            {
                m_tPort.iGatewayPortID = value;
            }
        }

        public int iNumBChannels
        {
            get
            {
                return m_tPort.iNumBChannels;
            }
            set
            {
                m_tPort.iNumBChannels = value;
            }
        }

        /// <summary>
        /// Exposed under a different name from eChannelMode, the transport field it maps to.
        /// </summary>
        public DChannelNode eDChannelMode
        {
            get
            {
                return m_tPort.eChannelMode;
            }
            set
            {
                m_tPort.eChannelMode = value;
            }
        }

        public int iSlotID
        {
            get
            {
                return m_tPort.iSlotID;
            }
            set
            {
                m_tPort.iSlotID = value;
            }
        }

        /// <summary>
        /// Hands the wrapped object to GatewayBoard.asTrasnport, which gathers one per port into
        /// the board's aPortList.
        /// </summary>
        internal TGatewayPort transport
        {
            get
            {
                return m_tPort;
            }
        }

    };

    public class GatewayBoard : List<GatewayPort>
    {
        /// <summary>
        /// Holds the board-level fields; its aPortList is read only at construction and is
        /// overwritten on each asTrasnport call, while the live set of ports is this list itself.
        /// </summary>
        private TGatewayBoard m_Board;

        public GatewayBoard()
        {
            m_Board = new TGatewayBoard();
            m_Board.strName = "";
            m_Board.iPortCount = 0;
            m_Board.iBoardID = 0;
        }

        /// <summary>
        /// board.aPortList must be non-null here, because foreach over a null array throws; ports
        /// are wrapped in array order.
        /// </summary>
        internal GatewayBoard(TGatewayBoard board)
        {
           foreach (TorveRia.WSPortManagerFacade.TGatewayPort tport in board.aPortList)
            {
                this.Add(new GatewayPort(tport));
            }

            m_Board = board;
        }

        public string strName
        {
            get
            {
                return m_Board.strName;
            }
            set
            {
                m_Board.strName = value;
            }
        }

        public int iBoardID
        {
            get
            {
                return m_Board.iBoardID;
            }
            set
            {
                m_Board.iBoardID = value;
            }
        }

		/// <summary>
		/// Stored apart from Count: asTrasnport does not recompute it, so a board holding three
		/// ports still reports whatever value was set here.
		/// </summary>
		public int iPortCount
        {
            get
            {
                return m_Board.iPortCount;
            }
            set
            {
                m_Board.iPortCount = value;
            }
        }

        /// <summary>
        /// Rebuilds aPortList from the current list and returns the same m_Board on every call;
        /// after removing one of four wrapped ports, for example, the returned array has three
        /// entries in list order.
        /// </summary>
        internal TGatewayBoard asTrasnport()
        {
            List<TGatewayPort> tPorts = new List<TGatewayPort>();
            foreach (GatewayPort port in this)
            {
                tPorts.Add(port.transport);
            }
            
            m_Board.aPortList = tPorts.ToArray();

            return m_Board;
        }

        public int iHardwareID
        {
            get
            {
                return m_Board.iHardwareID;
            }
            set
            {
                m_Board.iHardwareID = value;
            }
        }
    }

    public class GatewayBoardConfig : List<GatewayBoard>
    {
        public GatewayBoardConfig()
        {
        }

        internal GatewayBoardConfig(TGatewayBoardConfig config)
        {
            foreach (TGatewayBoard board in config.aBoardList)
            {
                Add(new GatewayBoard(board));
            }
        }

        /// <summary>
        /// Builds a fresh TGatewayBoardConfig on each call, but its aBoardList holds what each
        /// board's asTrasnport returns, which is that board's own m_Board.
        /// </summary>
        internal TGatewayBoardConfig toTransport()
        {
            TGatewayBoardConfig tConfig = new TGatewayBoardConfig();

            List<TGatewayBoard> tBoards = new List<TGatewayBoard>();
            foreach (GatewayBoard board in this)
            {
                tBoards.Add(board.asTrasnport());
            }

            tConfig.aBoardList = tBoards.ToArray();

            return tConfig;
        }
    }
}
