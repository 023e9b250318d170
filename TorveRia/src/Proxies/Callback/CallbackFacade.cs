/*
 * Keeps client-side registrations for two kinds of server push notifications, user changes and
 * port LED activation, over a duplex WCF channel. CallbackFacade asks the service for a
 * subscription ID, wraps it in a CallbackSubscription and files it in a table keyed by that ID.
 * When the service calls back, CDSCallbackImpl looks the ID up in that table, and the subscription
 * raises its OnCallback event; for LEDs it also informs its ChangeInterest. A one-minute timer
 * pings the service, and when a ping fails, Reset rebuilds the client and resubscribes every table
 * entry under new IDs, retrying each minute until it succeeds. Incoming callbacks, timer ticks and
 * callers all share the table, so every access to it goes through m_ListLock.
 */
namespace TorveRia.Proxies.Callback
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;
    using System.Timers;

    using TorveRia.WSCDS;
    using TorveRia.Proxies.ComplexDataTypes;
    using TorveRia.DBContentChangeManagement;
    using TorroTia;
    using TorroTia.Tracing;

    using WCFProxy = TorveRia.WCF.SWCFProxy<TorveRia.WSCDS.CallbackFacadeClient, TorveRia.WSCDS.ICallbackFacade>;
    using SWException = TorroTia.Exceptions.SSoapException;

    /// <summary>
    /// Implements the service callback interface.
    /// </summary>
    internal class CDSCallbackImpl : ICallbackFacadeCallback
    {
        /// <summary>
        /// Stores common trace information for this class.
        /// </summary>
        internal static STraceInfo ClassTrace = new STraceInfo(new System.Diagnostics.TraceSwitch("ClBck", "ClBck", "2"), typeof(CDSCallbackImpl));

        /// <summary>
        /// The facade whose subscription table resolves incoming subscription IDs; it is fixed for
        /// the handler's lifetime.
        /// </summary>
        CallbackFacade m_cCallbackFacade;
        internal CDSCallbackImpl(CallbackFacade cCallbackFacade)
        {
            m_cCallbackFacade = cCallbackFacade;
        }

        #region ICallbackFacadeCallback Members

        /// <summary>
        /// Notify method implemented as part of the defined callback interface.
        /// </summary>
        public void OnNotifyUserChanged(Guid gSubsID, int iUserID)
        {
            ClassTrace.Trace("OnNotifyUserChanged", "({0})", iUserID);

            CallbackSubscription cSub;

            // The lookup goes through the facade under its lock. After a Reset the service has
            // issued new IDs, so a callback carrying an old or unsubscribed ID finds nothing.
            cSub = m_cCallbackFacade.GetSubscription(gSubsID);

            // An unknown ID is ignored silently instead of raising an error back to the service.
            if (cSub != null)
                cSub.NotifyUserChanged(iUserID);
        }

        /// <summary>
        /// Notify method implemented as part of the defined callback interface.
        /// </summary>
        public void OnAcitvatePortLed(Guid gSubsID, string strHostname, int iCardID, int iCardPortID)
        {
            ClassTrace.Trace("OnAcitvatePortLed", "({0},{1},{2})", strHostname, iCardID, iCardPortID);

            CallbackSubscription cSub;

            // Same lookup as for user changes; hostname, card and port are passed on unchanged.
            cSub = m_cCallbackFacade.GetSubscription(gSubsID);

            if (cSub != null)
                cSub.NotifyAcitvatePortLed(strHostname, iCardID, iCardPortID);
        }

        #endregion
    }

    /// <summary>
    /// Delegate for OnCallback
    /// </summary>
    public delegate void OnCallback(Object sender, CallbackEventArgs e);

    /// <summary>
    /// Arguments for OnCallback
    /// </summary>
    public class CallbackEventArgs : EventArgs
    {
        /// <summary>
        /// CallbackEventArgs constructor
        /// </summary>
        internal CallbackEventArgs(CallbackSubscription.SubscriptionType eType, int entryID)
        {
            // ActivatePortLedEventArgs passes its card ID in here, so for that type m_EntryID
            // holds the card ID.
            m_EntryID = entryID;
            m_SubscriptionType = eType;
        }

        /// <summary>
        /// Copied from the m_eType of the CallbackSubscription that raised the event.
        /// </summary>
        protected CallbackSubscription.SubscriptionType m_SubscriptionType;
        /// <summary>
        /// Returns SubscriptionType
        /// </summary>
        public CallbackSubscription.SubscriptionType SubscriptionType
        {
            get { return m_SubscriptionType; }
            set { m_SubscriptionType = value; }
        }

        protected int m_EntryID;
        /// <summary>
        /// Returns ID of modified entry
        /// </summary>
        public int EntryID
        {
            get { return m_EntryID; }
        }

        /// <summary>
        /// Returns string 
        /// </summary>
        public override string ToString()
        {
            // For example "SubscriptionType: UserChanged, EntryID: 42".
            return string.Format("SubscriptionType: {0}, EntryID: {1}", m_SubscriptionType, m_EntryID);
        }
    }

    /// <summary>
    /// ActivatePortLedCallbackHandlerEventArgs Event
    /// </summary>
    public class ActivatePortLedEventArgs : CallbackEventArgs
    {
        private string m_strHostname;
        private int m_iCardPortID;

        /// <summary>
        /// ActivatePortLedCallbackHandlerEventArgs
        /// </summary>
        internal ActivatePortLedEventArgs(CallbackSubscription.SubscriptionType eType, string strHostName, int iCardID, int iCardPortID)
            : base(eType, iCardID)
        {
            m_strHostname = strHostName;
            m_iCardPortID = iCardPortID;
        }

        /// <summary>
        /// Get Card Port ID
        /// </summary>
        public int CardPortID
        {
            get { return m_iCardPortID; }
        }

        /// <summary>
        /// Get Card ID
        /// </summary>
        public int CardID
        {
            // The card ID lives in the base entry ID field, so CardID and EntryID return the same
            // value.
            get { return m_EntryID; }
        }

        /// <summary>
        /// Get the host name
        /// </summary>
        public string Hostname
        {
            get { return m_strHostname; }
        }

        /// <summary>
        /// Create a string representation of ActivatePortLedCallbackHandlerEventArgs
        /// </summary>
        public override string ToString()
        {
            // For example "Type: ActivatePortLED, Hostname: hostA, CardID 2, CardPort 5".
            return string.Format("Type: {0}, Hostname: {1}, CardID {2}, CardPort {3}", m_SubscriptionType, m_strHostname, m_EntryID, m_iCardPortID);
        }
    }

    /// <summary>
    /// CallbackSubscription Management
    /// </summary>
    public class CallbackSubscription
    {
        /// <summary>
        /// Stores common trace information for this class.
        /// </summary>
        internal static STraceInfo ClassTrace = new STraceInfo(new System.Diagnostics.TraceSwitch("ClBck", "ClBck", "2"), typeof(CallbackSubscription));

        /// <summary>
        /// Event raised when a callback needs to be done
        /// </summary>
        public event OnCallback OnCallback;

        /// <summary>
        /// Decides which subscribe call Reset makes for this entry; it is set only through a
        /// constructor.
        /// </summary>
        private SubscriptionType m_eType;
        /// <summary>
        /// Guid.Empty until the facade stores the service-issued ID. Reset overwrites it on each
        /// reconnect, so a copy taken earlier can go stale.
        /// </summary>
        private Guid m_gSubcriptionID;
        /// <summary>
        /// Optional and null by default; when set, LED notifications reach it before OnCallback
        /// fires.
        /// </summary>
        private ChangeInterest m_cChangeInterest;

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public CallbackSubscription()
        {
            // The parameterless form yields a UserChanged subscription.
            m_gSubcriptionID = Guid.Empty;
            m_eType = SubscriptionType.UserChanged;
            m_cChangeInterest = null;
        }

        /// <summary>
        /// CallbackSubscription constructor.
        /// </summary>
        /// <param name="eType"></param>
        public CallbackSubscription(SubscriptionType eType)
        {
            m_gSubcriptionID = Guid.Empty;
            m_eType = eType;
            m_cChangeInterest = null;
        }

        /// <summary>
        /// Read by Reset to pick the matching subscribe call.
        /// </summary>
        internal SubscriptionType eSubsType 
        {
            get { return m_eType; }
        }

        /// <summary>
        /// Get/Set the ID of a subscription
        /// </summary>
        public Guid SubscriptionID
        {
            get { return m_gSubcriptionID; }
            set { m_gSubcriptionID = value; }
        }

        /// <summary>
        /// Get/Set the ChangeInterest
        /// </summary>
        public ChangeInterest ChangeInterest
        {
            get { return m_cChangeInterest; }
            set { m_cChangeInterest = value; }
        }

        /// <summary>
        /// Called from CDSCallbackImpl. The event is raised synchronously on the callback's thread,
        /// and any exception from a handler is caught and traced, so it never propagates back into
        /// the WCF callback.
        /// </summary>
        internal void NotifyUserChanged(int id)
        {
            try
            {
                if (OnCallback != null)
                {
                    OnCallback(this, new CallbackEventArgs(m_eType, id));
                }
            }
            catch (Exception e)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", e.Message);
                // Full exception details are traced only at switch level Info or above. The switch
                // defaults to "2", which is TraceLevel Warning, so by default only the message
                // line is written.
                if (ClassTrace.TraceSwitch.TraceInfo)
                    ClassTrace.TraceException(e, true);
            }
        }

        internal void NotifyAcitvatePortLed(string strHostname, int iCardID, int iCardPortID)
        {
            // The ChangeInterest is told first, with a key built as host#card#port, e.g.
            // "hostA#2#5", and the card ID as entry. Both steps share one try, so if that call
            // throws, OnCallback is skipped for this notification. Its bool result only decides
            // whether a verbose trace is written.
            try
            {
                // Notify ChangeInterest
                if (m_cChangeInterest != null &&
                    m_cChangeInterest.SendChangeEvaluatorEvent(string.Format("{0}#{1}#{2}", strHostname, iCardID, iCardPortID), iCardID, false, SDateTime.Now)
                )
                    ClassTrace.TraceVerbose("SingleEntryChanged", "Collection callback SendChangeEvaluatorEvent inkoked");

                // Notify Event
                if (OnCallback != null)
                {
                    // The card ID travels as the entry ID of the event args.
                    OnCallback(this, new ActivatePortLedEventArgs(m_eType, strHostname, iCardID, iCardPortID));
                }
            }
            catch (Exception e)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", e.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                    ClassTrace.TraceException(e, true);
            }
        }

        /// <summary>
        /// Enum that defines subscription type
        /// </summary>
        public enum SubscriptionType
        {
            /// <summary>
            /// Callback that occurs when a user is changed
            /// </summary>
            UserChanged,
            /// <summary>
            /// Callback that occurs when a port led activated
            /// </summary>
            ActivatePortLED
        }
    }

    /// <summary>
    /// Manages callback subscriptions at the config data store service and keeps the connection alive.
    /// </summary>
    public class CallbackFacade : CallbackFacadeBase
    {
        /// <summary>
        /// Stores common trace information for this class.
        /// </summary>
        internal static STraceInfo ClassTrace = new STraceInfo(new System.Diagnostics.TraceSwitch("ClBck", "ClBck", "2"), typeof(CallbackFacade));

        /// <summary>
        /// The relative service path returned by m_BaseUrl.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CCallbackFacadeImpl";

        /// <summary>
        /// Guards m_cSubscriptionList and its replacement in Reset. Reset also holds it while
        /// recreating the client and resubscribing, so lookups from incoming callbacks wait until
        /// that finishes.
        /// </summary>
        private object m_ListLock = new object();

        /// <summary>
        /// Keyed by the service-issued subscription ID. The values are the same
        /// CallbackSubscription objects handed to callers, so their event handlers survive a Reset.
        /// </summary>
        private Dictionary<Guid, CallbackSubscription> m_cSubscriptionList;

        /// <summary>
        /// Passed to each new client through its InstanceContext so that duplex callbacks land
        /// here.
        /// </summary>
        private CDSCallbackImpl m_cCallbackHandler;

        /// <summary>
        /// Replaced by each Reset.
        /// </summary>
        private CallbackFacadeClient m_Client;

        private System.Timers.Timer m_tAlivePingTimer;
        private System.Timers.Timer m_tResetTimer;

        /// <summary>
        /// Constructor initializes some common variables.
        /// </summary>
        /// <param name="libManager"></param>
        public CallbackFacade(LibManager libManager)
            : base(libManager)
        {
            m_cSubscriptionList = new Dictionary<Guid, CallbackSubscription>(100);

            // Built before the first client is created, since CreateClient wraps this handler.
            m_cCallbackHandler = new CDSCallbackImpl(this);

            m_Client = Create();
     
            // Keep-alive timer: it fires every 60000 ms (one minute) and repeats. A ping failure
            // stops it, and a successful Reset starts it again.
            m_tAlivePingTimer = new System.Timers.Timer();
            m_tAlivePingTimer.AutoReset = true;
            m_tAlivePingTimer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            m_tAlivePingTimer.Elapsed += new ElapsedEventHandler(m_tAlivePingTimer_Elapsed);
            m_tAlivePingTimer.Start();

            // Retry timer: one-shot, one minute, and not started here. Only a failed Reset starts
            // it, and each elapse runs Reset once more.
            m_tResetTimer = new System.Timers.Timer();
            m_tResetTimer.AutoReset = false;
            m_tResetTimer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            m_tResetTimer.Elapsed += new ElapsedEventHandler(m_tResetTimer_Elapsed);
        }

        /// <summary>
        /// System.Timers elapses run on a thread-pool thread, so Reset can run at the same time as
        /// caller threads using the facade.
        /// </summary>
        void m_tResetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Reset();
        }

        /// <summary>
        /// On success nothing else happens and the timer keeps repeating.
        /// </summary>
        void m_tAlivePingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                ClassTrace.TraceInfo("Ping", "()");
                m_Client.Ping();
            }
            catch (Exception ex)
            {
                // Reset runs before the warning is traced. The keep-alive is stopped first so no
                // further tick pings while the reconnect runs; Reset restarts it.
                m_tAlivePingTimer.Stop();
                Reset();
                ClassTrace.TraceWarning("Ping", "Ping failed with {0}", ex.Message);
            }
        }

        /// <summary>
        /// Closes the old client, creates a new one and resubscribes every table entry, rekeying
        /// the table by the new IDs. For example, an entry filed under ID A that gets ID B on
        /// resubscription is afterwards found for callbacks carrying B, while callbacks carrying A
        /// find nothing. On any failure the ping timer stays stopped and the reset timer tries
        /// again in one minute, looping until an attempt succeeds.
        /// </summary>
        private void Reset()
        {
            try
            {
                lock (m_ListLock)
                {
                    ClassTrace.Trace("Reset", "Trying...");

                    // Close turns a failed close into Abort, so a dead channel does not stop the
                    // rebuild.
                    Close();
                    m_Client = Create();

              
                    // reenter all subscription ids
                    Dictionary<Guid, CallbackSubscription> subscriptionList = new Dictionary<Guid, CallbackSubscription>(m_cSubscriptionList.Count + 100);

                    // A fresh table is filled so the old one stays in place if a subscribe call
                    // throws midway; the next attempt then walks every old entry again. Entries
                    // resubscribed before the failure already carry their new ID on the object.
                    foreach (Guid id in m_cSubscriptionList.Keys)
                    {
                        CallbackSubscription cSubs = m_cSubscriptionList[id];

                        // A type other than the two handled ones keeps its current ID and is
                        // copied over unchanged.
                        switch (cSubs.eSubsType)
                        {
                            case CallbackSubscription.SubscriptionType.ActivatePortLED:
                                cSubs.SubscriptionID = m_Client.SubscribeForActivatePortLed();
                                break;

                            case CallbackSubscription.SubscriptionType.UserChanged:
                                cSubs.SubscriptionID = m_Client.SubscribeForUserChanged();
                                break;
                              
                            default:
                                break;
                        }

                        // Add throws on a duplicate ID, which ends this attempt through the catch
                        // below.
                        subscriptionList.Add(cSubs.SubscriptionID, cSubs);
                    }

                    // replace collection
                    m_cSubscriptionList = subscriptionList;

                }

                // Runs after the lock is released, as a check that the new client answers; a
                // failure here also takes the retry path.
                m_Client.Ping();

                ClassTrace.Trace("Reset", "Done");

                // Restarts the keep-alive that the failed ping handler stopped; starting an
                // already running timer changes nothing.
                m_tAlivePingTimer.Start();
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Reset", "failed with {0}", ex.Message);

                m_tAlivePingTimer.Stop();
                // One-shot, so each failed attempt schedules exactly one further attempt.
                m_tResetTimer.Start();
            }

        }

        /// <summary>
        /// Returns ms_BaseURL, the same for every instance.
        /// </summary>
        protected override string m_BaseUrl
        {
            get
            {
                return ms_BaseURL;
            }
        }

        /// <summary>
        /// Return a proxy defined by this class.
        /// </summary>
        protected override CallbackFacadeClient CreateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress endpointAdrress)
        {
            // The InstanceContext binds duplex callbacks from this channel to m_cCallbackHandler.
            return new CallbackFacadeClient(new System.ServiceModel.InstanceContext(m_cCallbackHandler), binding, endpointAdrress);
        }

        /// <summary>
        /// Performs a service call to ping a connection.
        /// </summary>
        protected override void PingService(CallbackFacadeClient client)
        {
            // Sends the same Ping operation the keep-alive timer uses.
            client.Ping();
        }


        // Methods

        /// <summary>
        /// Subscribes for user change notifications.
        /// </summary>
        public CallbackSubscription SubscribeForUserChanged()
        {
            CallbackSubscription cResult;

            try
            {
                cResult = new CallbackSubscription(CallbackSubscription.SubscriptionType.UserChanged);
                // The service call runs first. If it throws, nothing is added to the table and the
                // error is rethrown, wrapped by SWException.getException.
                cResult.SubscriptionID = m_Client.SubscribeForUserChanged();
                
                lock (m_ListLock)
                {
                    // The entry is added only once the ID is known, so a callback arriving between
                    // the service call and this line finds no entry and is dropped.
                    m_cSubscriptionList.Add(cResult.SubscriptionID, cResult);
                }                
            }
            catch (Exception ex)
            {
                throw SWException.getException(ex, ClassTrace);
            }

            // Callers attach OnCallback handlers to this object; its SubscriptionID can change
            // after a Reset.
            return cResult;
        }

        /// <summary>
        /// Unsubscribes from user change notifications.
        /// </summary>
        public void UnsubscribeForUserChanged(Guid gID)
        {
            try
            {
                // The subscription is also removed from the local table, so a later Reset does not subscribe it again.
                m_Client.UnSubscribeForUserChanged(gID);
                lock (m_ListLock)
                {
                    // Removing an ID that is not in the table does nothing. If the service call
                    // above throws, this line is not reached and the entry stays, so a Reset would
                    // subscribe it again.
                    m_cSubscriptionList.Remove(gID);
                }
            }
            catch (Exception ex)
            {
                throw SWException.getException(ex, ClassTrace);
            }
        }

        /// <summary>
        /// Returns null for an unknown ID. The lock keeps the lookup consistent with Subscribe,
        /// Unsubscribe and the table swap in Reset.
        /// </summary>
        internal CallbackSubscription GetSubscription(Guid gSubscriptionID)
        {
            CallbackSubscription result = null;
            lock (m_ListLock)
            {
                if (m_cSubscriptionList.ContainsKey(gSubscriptionID))
                    result = m_cSubscriptionList[gSubscriptionID];
            }

            return result;
        }

        /// <summary>
        /// Subscribes for port LED activation notifications.
        /// </summary>
        public CallbackSubscription SubscribeForActivatePortLed()
        {
            CallbackSubscription cResult;

            try
            {
                cResult = new CallbackSubscription(CallbackSubscription.SubscriptionType.ActivatePortLED);
                // Same order as for user changes: service call first, then the table entry.
                cResult.SubscriptionID = m_Client.SubscribeForActivatePortLed();

                lock (m_ListLock)
                {
                    m_cSubscriptionList.Add(cResult.SubscriptionID, cResult);
                }
            }
            catch (Exception ex)
            {
                throw SWException.getException(ex, ClassTrace);
            }

            return cResult;
        }

        /// <summary>
        /// Unsubscribes from port LED activation notifications.
        /// </summary>
        public void UnsubscribeForActivatePortLed(Guid gID)
        {
            try
            {
                // As with user changes, the subscription is removed from the local table so a Reset
                // does not bring it back.
                m_Client.UnSubscribeForActivatePortLed(gID);
                lock (m_ListLock)
                {
                    // If UnSubscribeForActivatePortLed throws, this removal is skipped and the
                    // entry remains in the table.
                    m_cSubscriptionList.Remove(gID);
                }
            }
            catch (Exception ex)
            {
                throw SWException.getException(ex, ClassTrace);
            }
        }

        /// <summary>
        /// Stops both timers before closing, so no new ping or retry starts on the client while it
        /// closes. The subscription table is kept as it is.
        /// </summary>
        public override void FreeForReuse()
        {
            m_tAlivePingTimer.Stop();
            m_tResetTimer.Stop();
            Close();
        }

        protected override TimeSpan GetServerRequestTimeout(CallbackFacadeClient cProxy)
        {
            // Every callback client gets the library-wide default callback timeout; the proxy
            // argument is not consulted.
            return LibManager.DefaultCallbackRequestTimeout;
        }

        /// <summary>
        /// Opened and Faulted clients get Close, while clients in any other state are only traced.
        /// Close on a faulted WCF channel throws, and the catch below then falls back to Abort.
        /// </summary>
        private void Close()
        {
            try
            {
                if (m_Client.State == CommunicationState.Opened)
                {
                    WCFTrace.TraceInfo("Close", "Closing opened client.");
                    m_Client.Close();
                }
                else if (m_Client.State == CommunicationState.Faulted)
                {
                    WCFTrace.TraceInfo("Close", "Closing faulted client.");
                    m_Client.Close();
                }
                else
                    WCFTrace.TraceVerbose("Close", "()");
            }
            catch (Exception ex)
            {
                WCFTrace.TraceWarning("Close", "Closing faulted client failed with {0}.", ex.Message);
                // Abort tears the channel down without the closing handshake, which is the usual
                // way to release a faulted WCF client.
                m_Client.Abort();
            }

        }
    }
}
