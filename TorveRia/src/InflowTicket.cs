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
	/// InflowTickets monopolize the flow control server who has space for only a limited amount of Tickets at the same time.
	/// </summary>
	internal class InflowTicket
	{
		private bool m_bFlowCtrlActive;
		private int m_iDefaultWaitTimeout = 20000; //max time to get access
		private int m_iDefaultLeaseDuration = 30000; //max working time
		private long m_lTicketID;
		Socket m_CServer = null;
		private int m_iPort;
		IPAddress[] m_aAddressList;
		//Timer is used to release the Ticket in other case than Releasetion.
		//Normally a connected ticket releases it by means of the Release() method.
		//If an exception occurrs the tciket is autmoticaly released when the lease time is elapsed.
		//It does not make sense to disconnect after the elapsed time.
		//Cause the server would think t is an exception.
		//If the DOSPrevention logic would detect an exception as a real reason for an explicid release,
		//The server would throttle the calling client.
		//Therefore the conneciton has to be completly resetted without disconnectiong it, i.e. just dispose it and make it null.
		private System.Timers.Timer m_ReleaseTimer;
		private DateTime m_dLeaseStart = DateTime.MaxValue;
		private bool m_bNoDisconnect;

		/// <summary>
		/// You should always use the other contructor,
		/// cause this is just a dummy contructor in order to make the Ticket an empty object, 
		/// when the LibManager has not yet been initialized.
		/// </summary>
		public InflowTicket()
		{
			//This contructor is jsut intended to create a realsed Ticket.
			m_CServer = null;
			m_ReleaseTimer = new System.Timers.Timer();
			// Both constructors run this same check, so a ticket made either way has the same
			// Disconnect behaviour; when the flag is set, a release only closes the socket.
			if (System.Environment.OSVersion.Version.Major == 5 && System.Environment.OSVersion.Version.Minor < 2)
			{
				// Windows XP doesn't support Disconnect
				m_bNoDisconnect = true;
			}
			if (System.Environment.OSVersion.Version.Major == 4)
			{
				// Windows 2000 server doesn't support Disconnect
				m_bNoDisconnect = true;
			}
		}

		/// <summary>
		/// Default contructor.
		/// </summary>
		internal InflowTicket(IPAddress[] aAddressList, int iPort, bool bFlowControlEnabled, int iDefaultWaitTimeout, long lTicketID)
		{
			m_CServer = null;
			m_iPort = iPort;
			// The address list is copied so that a later DNS refresh in the client cannot change
			// the list an issued ticket connects to.
			m_aAddressList = (IPAddress[]) aAddressList.Clone();
			m_ReleaseTimer = new System.Timers.Timer();
			// One-shot timer: the lease runs out once per WaitForAccess and is only re-armed by
			// WaitForAccess or SetNewTicketDuration.
			m_ReleaseTimer.AutoReset = false;
			m_ReleaseTimer.Elapsed += new ElapsedEventHandler(m_ReleaseTimer_Elapsed);
			m_iDefaultWaitTimeout = iDefaultWaitTimeout;
			m_bFlowCtrlActive = bFlowControlEnabled;
			m_lTicketID = lTicketID;
			if (System.Environment.OSVersion.Version.Major == 5 && System.Environment.OSVersion.Version.Minor < 2)
			{
				// Windows XP doesn't support Disconnect
				m_bNoDisconnect = true;
			}
			if (System.Environment.OSVersion.Version.Major == 4)
			{
				// Windows 2000 server doesn't support Disconnect
				m_bNoDisconnect = true;
			}
		}

        /// <summary>
        /// This is how the 'ReleaseTimer' works.
        /// <para>&nbsp;</para>
        /// Based on thr assumption that we have a very large number of active clients,
        /// each doing very frequent requests, it is obivous that the FlowControl-Server
        /// will have to manage an adequtaly large number of parallel connections.
        /// Danger, the FlowControlServer shouldn't be charged with more clients than
        /// it is able to support with reasonable response time(latency).
        /// Therefore the number of allowed parallel connections is restricted by a configurable constant.
        /// The FlowControlClient sents a ticket request, needs a certain time until it gets it.
        /// As long as it holds the ticket it can proceed. On ticketRelease TCP-Socket gets disconnected.
        /// This procedure works assuming that the client always releases the ticket after it gets it.
        /// In case that the clients prcoedure is not completely inside a TRY block,
        /// it is possible that the releease-procedure is not always called.
        /// Than the flowControlServer would disconnect the lost connection on timeout,
        /// but this would result in a higher amount of time-consuming exception handlings.
        /// In order to support better performance without exceptions, we propagate a Ticket-Lease,
        /// that expires automatically after a certain time.
        /// When the ticket is issued the contructor starts the timer with an interval according to the expected proceduce duration.
        /// When the client has issued the ticket, the timer helps to release the ticket, cause after time it is expect to be freed,
        /// even if the client forgot/failed to release it.
        /// Again otherwise the Sockets would return with Exceptions, that haveo be fetched hightly time consuming.
        /// </summary>
		private void m_ReleaseTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Runs on a thread-pool thread and can race with ReleaseTicket; a null socket means
			// the ticket was already released.
			if (m_CServer != null)
			{
				//The Release Timer normally elapses, abnarmal situations explained above. 
				//In this cases the logic is level should not make us of regular release() procedere.
				//Release against a disconnect server leeds in a time-consuming exception in FlowControlServer.

				try 
				{
					if( !m_bNoDisconnect )
					{
						m_CServer.Disconnect(false);
					}
					m_CServer.Close();
					m_CServer = null;
					// m_dLeaseStart stays at DateTime.MaxValue until the first successful wait, so
					// the elapsed-time trace only runs once a lease has actually started.
					if (m_dLeaseStart > DateTime.MinValue)
					{
						TimeSpan ts = DateTime.Now - m_dLeaseStart;
                        ClassTrace.TraceWarning("FlowCtrlCon", "Connected Ticket {0}, timed out after {1} ms.", m_lTicketID, ts.TotalMilliseconds);
					}
				}
                catch (Exception ex)
				{
					// Exceptions are only traced here because an exception escaping a timer
					// callback cannot reach the caller.
					ClassTrace.TraceError("m_ReleaseTimer_Elapsed", "Exception: {0}", ex.Message);
				}
			}
		}

		/// <summary>
		/// WaitForAccess with the default wait and default leaseduration.
		/// </summary>
		/// <param name="errMessage">
		/// If a exception occurred it is catched and the message l returned via errMessage
		/// </param>
		public bool WaitForAccess(out string errMessage)
		{
			// Returns true with an empty message when flow control is off, the same as the
			// not-enabled branch of the longer overload.
			if (m_bFlowCtrlActive)
			{
				return WaitForAccess(m_iDefaultWaitTimeout, m_iDefaultLeaseDuration, out errMessage);
			}
			else
			{
				ClassTrace.TraceVerbose("WaitForAccess", "FlowCtrl not enabled");
				errMessage = String.Empty;
				return true;
			}
		}

		/// <summary>
		/// WaitForAccess with the explicid wait parameter.
		/// </summary>
		/// <param name="iWaitTimeoutMS">
		/// 'How long should I wait until I get a ticket'
		/// </param>
		/// <param name="iTicketDurationMS">
		/// 'How long does should I process until I release the ticket'
		/// </param>
		public bool WaitForAccess(int iWaitTimeoutMS, int iTicketDurationMS, out string errMessage)
		{
			// The timer is stopped first so that a lease left from an earlier ticket cannot fire
			// while a new connection is being made.
			m_ReleaseTimer.Stop();
			if (m_bFlowCtrlActive)
			{
				//Maximum possiblt ticketlifetime is 30 seconds.
				if (iTicketDurationMS > 30000)
				{
					throw new System.ArgumentException("Ticket duration can not exceed 30 seconds.");
				}
				//It makes no sense to give a ticket lease shorter than a 100 milliseconds.
				if (iTicketDurationMS < 100)
				{
					throw new System.ArgumentException("Ticket duration can not be less than 100 milliseconds.");
				}
				
				// Return value is inverted: false means a ticket was obtained and true means no
				// ticket, either because of an error (errMessage set) or because flow control is
				// off.
				errMessage = String.Empty;
				TimeOutSocketFactory timeoutSocket = new TimeOutSocketFactory();
				try
				{
					if (m_CServer != null)
					{
						// As in ReleaseTicket, the disconnect is skipped on systems where
						// m_bNoDisconnect is set, and the socket is only closed.
						if( !m_bNoDisconnect )
						{
							m_CServer.Disconnect(false);
						}
						m_CServer.Close();
						//It is already released.
						//Otherwise the server must not see this as release, but as exception.
						m_CServer = null;	
					}
					while(true)
					{
						try
						{
							ClassTrace.TraceInfo("WaitForAccess", "Ticket {2}, ({0},{1})", iWaitTimeoutMS, iTicketDurationMS, m_lTicketID);
							// Blocks for up to iWaitTimeoutMS; the connection being accepted is
							// what grants the ticket.
							m_CServer = timeoutSocket.Connect(m_aAddressList, m_iPort, iWaitTimeoutMS, m_lTicketID);
							break;
						}
						catch (SocketException se)
						{
							// Under heavy load(pretests showed at about 700 tickets at the same time) scenarios:
							// When our machine is still waiting for connection until the reset is thrown it seems that this breaks
							// then at a next connection attempt the process seems to hang or wait about 30 seconds before this
							// timeout is thrown

							// A connection attempt failed because the connected party did not properly respond 
							// after a period of time, or established connection failed because connected host 
							// has failed to respond
							// Error Code: 0
							// Native Error Code: 997
							// Source: System
							// Socket Error Code: TimedOut;

							//if this is an SocketException  with connection reset
							//this error condition is well known and should have not happend but happens on heavy load client, only
							//we can succesfully catch the error condition here. The conenction usually has timedout or been broken

							//we may just open a new connection, after half of the waitTimeout has elapsed yet.

							if ( se.SocketErrorCode != SocketError.ConnectionReset )
							{
								//if it is neithe rthis well known errorcondition nor a conenction timeout we have a real exception
								throw;
							}

							// Each retry takes the time of the failed attempt plus the 1000 ms
							// pause out of the wait budget. For example, 20000 ms minus a 3000 ms
							// attempt leaves 16000 ms, and the next try uses that smaller timeout.
							iWaitTimeoutMS -= (timeoutSocket.m_iDurationOfLastConntectTry +1000);
							if ( iWaitTimeoutMS <= 0 )
							{
								//at least this should be avoided by the configuration?!, i.e. 1 second before the exception is thrown
								//otherwise me fall into a loop on wait timeout.
								// the ideal configurqation would be
								// one retry after almost third of waitimetout has elapsed.

								//rethrow the last exception
								throw;
							}

							ClassTrace.TraceInfo("WaitForAccess", "Ticket {0}, Connection attempt was imidiately reseted by the server. Retry in 1000 ms.", m_lTicketID);
							//what do we do for 1 Second
							Thread.Sleep(1000);
						}
					} //while(true)
					
					timeoutSocket = null;

					// The lease timer is only armed after a successful connect, so a failed wait
					// never leaves a timer running.
					m_ReleaseTimer.Interval = iTicketDurationMS;
					m_ReleaseTimer.Start();
					// Set after the timer starts, so the durations traced on release cover the
					// lease from that point on.
					m_dLeaseStart = DateTime.Now;
					ClassTrace.TraceInfo("GainAccess", "Succeeded");
					return false;
				}
				catch(Exception e)
				{
					// Errors are not thrown to the caller; they come back as a true result with
					// errMessage filled in.
					ClassTrace.TraceWarning("GainAccess", "GainAccess throws exception {0}", e.Message);
					errMessage = e.Message;
					return true;
				}
			}
			else
			{
				ClassTrace.TraceVerbose("WaitForAccess", "FlowCtrl not enabled");
				errMessage = String.Empty;
				return true;
			}
		}

		/// <summary>
		/// Directly after the ticket has been issude the FlowControlServer provides us with the time we are allowed to "use" the ticket.
		/// This time should be calulated according to THE operation we are intended to commit.
		/// For the ConfigData Tickets our default value are quite okay.
		/// After the expiration of the TicketDuration the Ticket gets automaticaly released on Server and Client side.
		/// Sometimes it makes sense to change this lease time, i.e. if the operation turns out to be more costly as we expected when we wrote the code...
		/// The most importand problem is about protecting the FlowControlServer from massends from processes simply "running away".
		/// </summary>
		public void SetNewTicketDuration(int iTicketDurationMS)
		{
			//Maximum possiblt ticketlifetime is 30 seconds.
			if (iTicketDurationMS > 30000)
			{
				throw new System.ArgumentException("Ticket duration can not exceed 30 seconds.");
			}
			//It makes no sence to give a ticket lease shorter than a 100 milliseconds.
			if (iTicketDurationMS < 100)
			{
				throw new System.ArgumentException("Ticket duration can not be less than 100 milliseconds.");
			}
			try
			{
				if (m_CServer != null)
				{
					// When there is no connected ticket, the duration is ignored and not kept for
					// later.
					if (m_CServer.Connected)
					{
						m_ReleaseTimer.Stop();
						ClassTrace.TraceInfo("SetNewTicketDuration", "({0})", iTicketDurationMS);
						m_ReleaseTimer.Interval = iTicketDurationMS;
						m_ReleaseTimer.Start();
					}
					else
					{
						ClassTrace.TraceWarning("SetNewTicketDuration", "Ticket socket is not connected.");
					}
				}
			}
			catch(Exception e)
			{
				ClassTrace.TraceWarning("SetNewTicketDuration", "Throws exception {0}", e.Message);
			}
		}

        /// <summary>
        /// The ticket has done its work and is released.
        /// In order to re-enable a thread to pre-issue a new ticket the FlowCtrlServer expects a proper disconnect on the Socket.
        /// Alternate way for dedicated release is the Dispose-Pattern.
        /// </summary>
		public void ReleaseTicket()
		{
			try
			{
				if (m_CServer != null)
				{
					if( !m_bNoDisconnect )
					{
						// The server treats a proper disconnect as the normal end of a ticket;
						// Close alone, as when the lease runs out, is treated differently.
						m_CServer.Disconnect(false);
					}
					m_CServer.Close();
					m_CServer = null;
					if (m_dLeaseStart > DateTime.MinValue)
					{
						TimeSpan ts = DateTime.Now - m_dLeaseStart;
						ClassTrace.TraceInfo("FlowCtrlCon", "Connected Ticket {0}, released after {1} ms.", m_lTicketID, ts.TotalMilliseconds);
					}
					// The timer is stopped only after the socket is gone, so a lease that expires
					// at the same moment finds m_CServer null, or its own exception is caught.
					m_ReleaseTimer.Stop();
				}
			}
			catch(Exception e)
			{
				ClassTrace.TraceWarning("Release", "Throws exception {0}", e.Message);
				if ( ClassTrace.TraceSwitch.TraceVerbose )
				{
					ClassTrace.TraceException(e, true);
				}
			}
		}
		private static STraceInfo ClassTrace = new STraceInfo(
			new TraceSwitch("FlowCtrl", "FlowCtrl", "1"), typeof(InflowTicket) );
	}
}
