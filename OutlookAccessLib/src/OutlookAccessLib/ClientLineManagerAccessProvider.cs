/*
 * Wraps one COM client line manager so callers can read line counts, line states and number
 * formats, and receive its notifications as a .NET event. The constructor creates the COM object,
 * registers its interface through GlobalInterfaceTableHelper and keeps the returned cookie. It
 * then subscribes this object to the manager's connection point. Every later API call goes through
 * ClmAction, which fetches an interface from that cookie, runs the call and releases the reference
 * again. Dispose unsubscribes first and only then revokes the cookie, because once the cookie is
 * revoked no interface can be fetched to unsubscribe with.
 */
using IpPbx.Client.Helpers;
using IpPbx.Client.Interfaces;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using CLM = IpPbx.CLMgrLib;

namespace OutlookAccessLib
{
    public class ClientLineManagerAccessProvider : IDisposable, CLM.IClientLineMgrEventsPub, IClientLineManagerAccessProvider
    {
        /// <summary>
        /// Shared by all instances, so every provider writes to the same "Outlook" trace switch.
        /// </summary>
        private static readonly STraceInfo log = new STraceInfo(new TraceSwitch("Outlook", "Outlook", "2"), typeof(ClientLineManagerAccessProvider), true);
        
        private const string CLSID_ClientLineMgr = "f8e552f8-4c00-11d3-80bc-00105a653379";
        private bool disposed;
        /// <summary>
        /// Non-zero while the line manager is registered; GetCLM and the Dispose cleanup both
        /// depend on it.
        /// </summary>
        private uint clientLineManagerCookie;
        /// <summary>
        /// Advise connection cookie; zero means not subscribed, which is what EventsOff reports.
        /// </summary>
        private int eventsCookie;

        public bool EventsOff { get { return eventsCookie == 0; } }

        /// <summary>
        /// Starts with an empty handler, so raising the event never hits a null delegate even when
        /// nobody has subscribed.
        /// </summary>
        public event EventHandler<LineManagerEventArgs> OnClientLineManagerNotification = (c, e) => { };
        
        public ClientLineManagerAccessProvider()
        {
            Type t = ComClasses.GetTypeFromCLSID(new Guid(CLSID_ClientLineMgr));
            CLM.IClientLineMgrPub clm = (CLM.IClientLineMgrPub)Activator.CreateInstance(t);  // Make out line manager late binded (COM)
            try
            {
                // Only the cookie is kept; the local reference is released in the finally block,
                // and later calls fetch a fresh interface through the cookie.
                clientLineManagerCookie = GlobalInterfaceTableHelper.RegisterInterface(clm, typeof(CLM.IClientLineMgrPub).GUID);
                SwitchEvents(clm, true);    // Start watching about (receiving events from) line manager changes
            }
            finally 
            {
                // Runs even if registration or subscription throws, so the object created here is
                // never left holding a reference.
                if (clm != null && Marshal.IsComObject(clm)) Marshal.ReleaseComObject(clm); 
            }
        }

        // Number of lines includes virtualPhone line which cannot be interrogated
        public int NumberOfLines
        {
            get
            {
                // Stays 0 when no line manager interface can be fetched or the call fails.
                int numOfLines = 0;
                try
                {
                    ClmAction((clm) =>  //API commands must be called in the current thread
                    {
                        clm.PubGetNumberOfLines(out numOfLines);
                    });
                }
                catch (Exception ex)
                {
                    // Catches failures raised while fetching the interface, which happen outside
                    // ClmAction's own try block.
                    log.TraceException(ex, true);
                }

                return numOfLines;
            }
        }
        
        public string ConvertNumber(PubCLMgrNumberStyle numberStyle, string number)
        {
            // Returned unchanged when no line manager interface is obtained. Unlike the other
            // calls, a failure in fetching the interface reaches the caller here.
            string result = String.Empty;

            ClmAction((clm) =>  //API commands must be called in the current thread
            {
                clm.PubConvertNumber((uint)numberStyle, number, out result);
            });

            return result;
        }

        public LineStateUpdate GetLineStateUpdate(int iLine)
        {
            // Stays null unless every step succeeds, so callers get null for a missing line or any
            // failed COM call.
            LineStateUpdate lsu = null;

            try
            {
                ClmAction((clm) =>  //API commands must be called in the current thread
                           {
                               clm.PubGetLine(iLine, out CLM.IClientLinePub line); 
                               if (line != null)
                               {
                                   try
                                   {
                                       line.PubGetState(out int state);
                                       line.PubGetDetails(out CLM.PubCLMgrLineDetails lineDetails);

                                       LineStateUpdate update = new LineStateUpdate();
                                       update.State = (PubCLMgrLineState)state;
                                       update.IsOutgoing = lineDetails.m_bIsOutgoing != 0;
                                       update.IsInternal = lineDetails.m_bIsInternalCall != 0;
                                       update.PeerName = lineDetails.m_sPeerName;
                                       update.OriginalPeerNumber = lineDetails.m_sPeerNumber;

                                       // The same raw peer number is converted twice, into Plain
                                       // and into Canonical style, while OriginalPeerNumber keeps
                                       // it as delivered.
                                       clm.PubConvertNumber((uint)PubCLMgrNumberStyle.Plain, lineDetails.m_sPeerNumber, out string converted);
                                       update.PlainPeerNumber = converted;

                                       clm.PubConvertNumber((uint)PubCLMgrNumberStyle.Canonical, lineDetails.m_sPeerNumber, out converted);
                                       update.CanonicalPeerNumber = converted;

                                       lsu = update;
                                   }
                                   finally { if (Marshal.IsComObject(line)) Marshal.ReleaseComObject(line); }  // No longer needed resource-intensive RCW
                               }
                           });
            }
            catch (Exception ex)
            {
                log.TraceException(ex, true);
            }

            return lsu;
        }

        #region Implementation of IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls do nothing.
            if (disposed) return;

            // Unsubscribing needs a live interface, so it must happen before the cookie is revoked
            // below.
            ClmAction((clm) =>  //API commands must be called in the current thread
                       {
                           SwitchEvents(clm, false);  //Stop watching about changes in line states
                       });

            if (clientLineManagerCookie != 0)
            {
                GlobalInterfaceTableHelper.RevokeInterface(clientLineManagerCookie);
                clientLineManagerCookie = 0;
            }

            disposed = true;
        }

        ~ClientLineManagerAccessProvider()
        {
            Dispose(false);
        }

        #endregion

        #region Implementation of ClientLinemanagerEventsPub
        
        /// <summary>
        /// Called back by the line manager through the connection point set up in SwitchEvents.
        /// </summary>
        public void PubOnLineMgrNotification(int msg, int param)
        {
            try
            {
                OnClientLineManagerNotification( this, new LineManagerEventArgs(msg, param) );
            }
            catch (Exception ex)
            {
                // Exceptions thrown by subscribers are traced here and not passed back into the
                // COM caller.
                log.TraceException(ex, true);
            }
        }

        #endregion

        private static void ReleaseNonNullComObj( object o )
        {
            if ( o != null && Marshal.IsComObject( o ) ) Marshal.ReleaseComObject( o );
        }
        
        private CLM.IClientLineMgrPub GetCLM()
        {
            return GlobalInterfaceTableHelper.GetInterface<CLM.IClientLineMgrPub>(clientLineManagerCookie);
        }

        private void SwitchEvents(CLM.IClientLineMgrPub clm, bool isOn)
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer icpc = null;
            System.Runtime.InteropServices.ComTypes.IConnectionPoint icp = null;
            try
            {
                // If the object is not a connection point container, icpc and icp stay null,
                // nothing is subscribed and eventsCookie stays 0.
                icpc = clm as System.Runtime.InteropServices.ComTypes.IConnectionPointContainer;
                Guid eventsGuid = typeof(CLM.IClientLineMgrEventsPub).GUID;
                icpc?.FindConnectionPoint(ref eventsGuid, out icp); 

                if (isOn)
                {
                    // The zero check prevents a second subscription with the same object.
                    if (eventsCookie == 0) icp?.Advise(this, out eventsCookie);
                }
                else if (eventsCookie != 0) // Stop receiving events from Line Manager 
                {
                    icp?.Unadvise(eventsCookie);
                    eventsCookie = 0;
                }
            }
            finally
            {
                // Only the connection point helpers are released here; the caller owns clm.
                ReleaseNonNullComObj(icp);
                ReleaseNonNullComObj(icpc);
            }
        }
        
        /// <summary>
        /// Gets a line manager interface, runs the action on it, traces and swallows any exception
        /// the action throws, and releases the interface. If no interface is returned, the action
        /// is silently skipped.
        /// </summary>
        private void ClmAction( Action<CLM.IClientLineMgrPub> doThisWithCLM )
        {
            CLM.IClientLineMgrPub clm = GetCLM(); //IClientLineManagerPub and IClientLinePub leak, must be released after use
            if (clm != null)
            {
                try
                {
                    doThisWithCLM(clm);
                }
                catch (Exception ex)
                {
                    log.TraceException(ex, true);
                }
                finally
                {
                    if (Marshal.IsComObject(clm)) Marshal.ReleaseComObject(clm);
                }
            }
        }
    }

    /// <summary>
    /// Carries the raw message code and parameter from the line manager without interpreting them.
    /// </summary>
    public class LineManagerEventArgs : EventArgs
    {
        public int Msg { get; private set; }
        public int Param { get; private set; }

        public LineManagerEventArgs(int msg, int param)
        {
            Msg = msg;
            Param = param;
        }
    }
}
