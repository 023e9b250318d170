using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;

using System.Diagnostics;

using TorveRia;
using TorroTia.Tracing;

namespace TorveRia
{
	/// <summary>
	/// This one is intended for a process singleton. It is similar to the HttpPool pattern.
	/// </summary>
	internal class FlowControlClient
	{
		internal static STraceInfo ClassTrace = new STraceInfo(
			new TraceSwitch("FlowCtrl", "FlowCtrl", "1"), typeof(FlowControlClient) );

		private string m_strServer;
		private int m_iPort;
		private IPAddress[] m_aAddressList;
		private LibManager m_libManager;
		private long m_lLastTicktetID;

		
		internal FlowControlClient(LibManager libManager)
		{
			m_libManager = libManager;
			m_iPort = LibManager.Settings.FlowCtrlPort;
			m_strServer = libManager.WSBaseUrl;
			m_lLastTicktetID = 0;
			// Forces a DNS lookup at construction. If it fails, the address list stays null until
			// a later Init succeeds.
			Init(true);
		}

		private bool Init(bool bForce)
		{
			try
			{
				// A new DNS lookup only happens when the base URL has changed or no address is
				// known yet; otherwise the cached addresses are reused.
				if (bForce || m_aAddressList == null || !String.Equals(m_strServer, m_libManager.WSBaseUrl))
				{
					if (m_libManager.WSBaseUrl !=null && m_libManager.WSBaseUrl.Length > 0)
					{
						m_strServer = m_libManager.WSBaseUrl;
						m_aAddressList = Dns.GetHostAddresses(m_strServer);
					}
				}

				// False means no address is known, and tickets made then are empty ones.
				if (m_aAddressList == null || m_aAddressList.Length == 0)
				{
					return false;
				}
				return true;
			}
			catch (Exception e)
			{
				ClassTrace.TraceError("Init", "Cannot init FlowControlServer: {0}", e.Message);
				return false;
			}
		}

		internal InflowTicket CreateInflowTicket (bool bEnabled)
		{
			try
			{
				if (Init(false))
				{
					// Interlocked gives every ticket a unique, increasing ID even when called from
					// several threads.
					return new InflowTicket(m_aAddressList, m_iPort, bEnabled, m_libManager.iMaxWaittimeForFlowControlTicket,
						Interlocked.Increment(ref m_lLastTicktetID));
				}
				else
				{
					ClassTrace.TraceError("CreateInflowTicket", "LibManager not yet intitialized.");
					// Tickets made with this constructor have flow control off, so WaitForAccess
					// returns true with an empty message.
					return new InflowTicket();
				}
			}
			catch (Exception e)
			{
				ClassTrace.TraceError("CreateInflowTicket", "Exception: {0}", e.Message);
				return new InflowTicket();
			}
		}

	}


	/// <summary>
	/// This provides a simple but non socket native object timeout function on connection timeout.
	/// Socketclass seems to support receiveTimeout and sendTimeout, but only for reading and writing on existing connection. 
	/// --> BeginConnect on the input server-to initiate an asynchronous connection. --> EndConnect is called after connection is completed. 
	/// While connecting, the calling thread is blocked until it either connects or TimeOut expires. 
	/// </summary>
	internal class TimeOutSocketFactory
	{
		private ManualResetEvent  m_cTimeoutObject;
		private bool m_bIsConnectionSuccessful;
		private Exception m_cSocketException;
		private DateTime m_dStartTime;
		private long m_lTicketID;
		private Socket m_cCurrentSocket;
		private readonly object m_cLock = new object();
		internal int m_iDurationOfLastConntectTry;
        
		internal TimeOutSocketFactory()
		{
			m_bIsConnectionSuccessful = false;
			m_cSocketException        = null;
			m_cTimeoutObject          = new ManualResetEvent(false);
			m_iDurationOfLastConntectTry = 0;
		}


		/// <summary>
		/// Initiates one or more asynchronous attempts to connect to the remote host.
		/// </summary>
		internal Socket Connect(IPAddress[] addressList, int iPort, int iTimeoutMSec, long lTicketID)
		{
			// One factory can be reused for retries, so all per-attempt state is reset before each
			// connect.
			m_cTimeoutObject.Reset();
			m_cSocketException = null;
			m_lTicketID = lTicketID;
			m_iDurationOfLastConntectTry = 0;

			// Only an IPv4 socket is created, so IPv6 entries in the address list cannot be
			// reached.
			Socket socket = new 
				Socket(AddressFamily.InterNetwork, SocketType.Stream,ProtocolType.Tcp);
			lock (m_cLock)
			{
				m_cCurrentSocket = socket;
				m_cTimeoutObject.Reset();
				m_cSocketException = null;
			}
			// The receive timeout also limits how long the callback blocks in Receive waiting for
			// the server's reply after connecting.
			socket.ReceiveTimeout = iTimeoutMSec;
			socket.BeginConnect(addressList,iPort,new AsyncCallback(CallBackMethod),
				socket);

			m_dStartTime = DateTime.Now;

			// The event is set only in the callback's finally, so a signal means the attempt
			// ended, whether it succeeded or failed.
			if( m_cTimeoutObject.WaitOne( iTimeoutMSec,false) )
			{
				TimeSpan ts = DateTime.Now - m_dStartTime;
				// This duration feeds the retry budget in InflowTicket.WaitForAccess.
				m_iDurationOfLastConntectTry = (int) ts.TotalMilliseconds;

				if(m_bIsConnectionSuccessful)
				{
					return socket;
				}
				else
				{
					// Re-Throw the exception --> Client Side Exception Handling
					throw m_cSocketException;
				}
			}
			else
			{
				// Closing the socket makes the pending BeginConnect complete with an error; its
				// callback then sets the event, which has no effect after this point.
				socket.Close();
				TimeSpan ts = DateTime.Now - m_dStartTime;
				FlowControlClient.ClassTrace.TraceInfo("FlowCtrlCon", "Ticket {1} issued after {0} ms with timeout.", ts.TotalMilliseconds, m_lTicketID);
				throw new TimeoutException( "TimeOut Exception" );   
			}
		}        

		/// <summary>
		/// Callback, i.e. if the TCP Server responded within Time-Out
		/// </summary>
		internal void CallBackMethod(IAsyncResult asyncresult)
		{
			Monitor.Enter(m_cLock);
			if (asyncresult.AsyncState != m_cCurrentSocket)
			{
				Monitor.Exit(m_cLock);
				return;
			}
			try
			{
				m_bIsConnectionSuccessful = false;
				Socket socket = asyncresult.AsyncState as Socket;

				if( socket != null )
				{
					// To do some response logic , need to repond to server to specify
					// server not to wait for the client side response
					byte[] response = new byte[256];
					// The connection counts as successful only after the server has sent data
					// back, not when the TCP connect completes.
					socket.EndConnect(asyncresult);
					socket.Receive(response);
					m_bIsConnectionSuccessful = true; 
					TimeSpan ts = DateTime.Now - m_dStartTime;
					FlowControlClient.ClassTrace.TraceInfo("FlowCtrlCon", "Ticket {1} issued after {0} ms", ts.TotalMilliseconds, m_lTicketID);
				}
			}
			catch(SocketException se)
			{
				m_bIsConnectionSuccessful = false;
				m_cSocketException        = se;
				TimeSpan ts = DateTime.Now - m_dStartTime;
				FlowControlClient.ClassTrace.TraceInfo("FlowCtrlCon", "Ticket {1} issued after {0} ms with Socketexception ({3},{4},{5}) {2}", ts.TotalMilliseconds, m_lTicketID, se.Message, se.ErrorCode, se.NativeErrorCode, se.SocketErrorCode, se.Source);
			}
			catch(Exception e)
			{
				m_bIsConnectionSuccessful = false;
				m_cSocketException        = e;
				TimeSpan ts = DateTime.Now - m_dStartTime;
				FlowControlClient.ClassTrace.TraceInfo("FlowCtrlCon", "Ticket {1} issued after {0} ms with erorr  {2}", ts.TotalMilliseconds, m_lTicketID, e.Message);
			}
			finally
			{
				// Always signalled so that Connect never waits longer than its timeout because of
				// a callback error.
				m_cTimeoutObject.Set();
				Monitor.Exit(m_cLock);
			}
		}
	}
}
