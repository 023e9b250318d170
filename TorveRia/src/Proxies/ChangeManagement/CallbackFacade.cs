/*
 * Keeps a duplex WCF callback client to the config data store open, holds this process's change
 * subscriptions, and rebuilds them whenever the connection is lost. The constructor opens the
 * client and starts a one-minute keep-alive ping. A failed ping calls Reset, which reopens the
 * client, clears the subscriptions on the server, subscribes each stored entry again under its new
 * ID, reloads the registered caches and signals NotifyQueue. If any step throws, a one-shot timer
 * retries Reset a minute later. Subscribe, UnSubscribe and the lookups share one dictionary under
 * m_ListLock, and Stop and UnStop gate the whole cycle through _stopped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Timers;
using TorveRia.WCF;
using TorveRia.WSCDS;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using System.Threading;
using Timer = System.Timers.Timer;

namespace TorveRia.Proxies.ChangeManagement
{
    using Subscriptions;

    #region Interface

    internal class CallbackFacade : CallbackFacadeBase
    {

        #region Member Varaiables and Properties

        /// <summary>
        /// Keyed by the SubscriptionID the server returned. Reset replaces the whole dictionary
        /// because every ID changes on resubscribe, so all reads and writes go through m_ListLock.
        /// </summary>
        private Dictionary<Guid, CallbackSubscription> m_cSubscriptionList;


        /// <summary>
        /// Hides the base class's static of the same name, so code in this class traces under the
        /// CDSFacade module rather than WCFProxy.
        /// </summary>
        internal static STraceInfo ClassTrace
                = new STraceInfo(TorroTia.Tracing.TraceModules.CDSFacade,
                                        typeof(CallbackFacade));

        protected override string m_BaseUrl { get { return ms_BaseURL; } }
        /// <summary>
        /// Shared by all instances. Each instance copies its number into _instanceNumber, which
        /// tags every trace line so several facades in one process can be told apart.
        /// </summary>
        private static int _instanceCounter = 0;
        private int _instanceNumber;

        private CDSCallbackImpl m_cCallbackHandler;
        private CallbackFacadeClient m_Client;
        /// <summary>
        /// Keep-alive, ticking every minute. It is stopped when a ping or Reset fails and started
        /// again at the end of a successful Reset.
        /// </summary>
        private System.Timers.Timer  m_tAlivePingTimer;
        /// <summary>
        /// One-shot retry timer, started only from Reset's failure path. Its tick calls Reset
        /// again, so failures chain into one attempt per minute until one succeeds or Stop runs.
        /// </summary>
        private System.Timers.Timer m_tResetTimer;

        /// <summary>
        /// Guards m_cSubscriptionList, including the swap to the rebuilt dictionary in Reset.
        /// </summary>
        private object m_ListLock = new object();
        /// <summary>
        /// Kept outside the dictionary: it is never sent to the server, so Reset does not
        /// resubscribe it and the lookups never return it.
        /// </summary>
        private CallbackSubscription m_cReconnectSubcription;
        /// <summary>
        /// Set only after the server call in SubscribeForServerControl returns, so a failed call
        /// leaves the previous value.
        /// </summary>
        private bool _isServerControlSubscriptionValue;

        /// <summary>
        /// Caches reloaded after each successful reconnect. Any left null are skipped.
        /// </summary>
        private IDataCache registererdCache;
        private IDataCache registererdServiceSettins;
        private IDataCache registeredUserClientDataCache;
        /// <summary>
        /// While true, Reset returns at once. Stop sets it and UnStop clears it.
        /// </summary>
        private bool _stopped;

        internal IDataCache RegisteredCache
        {
            set { this.registererdCache = value; }
        }
        internal IDataCache RegisteredServiceSettings
        {
            set { this.registererdServiceSettins = value; }
        }

        internal IDataCache RegisteredUserClientDataCache
        {
            get { return registeredUserClientDataCache; }
            set { registeredUserClientDataCache = value; }
        }
        #endregion Member Varaiables and Properties

        #region Constructor and Destructor

        private static string ms_BaseURL = "ConfigDataStore/CCallbackFacadeImpl";


        public CallbackFacade(LibManager libManager) : base(libManager)
        {

            // The counter is incremented and then copied, so the first instance gets 1 and the
            // second gets 2.
            _instanceNumber = _instanceCounter = _instanceCounter + 1;

            // Decides which channel Create builds first. The trace texts call the two tries
            // NamedPipe and TCP/IP.
            local = libManager.IsLocal();
            m_cSubscriptionList = new Dictionary<Guid, CallbackSubscription>(100);
            // Create the callback handler.

            m_cCallbackHandler = new CDSCallbackImpl(this);

            ClassTrace.TraceInfo("CallbackFacade", "{0}:()", _instanceNumber);
            // When local is true, a failed open is traced, local is cleared and Create runs once
            // more. That second try is not caught, so its exception leaves the constructor. When
            // local is already false, the first exception is rethrown.
            try
            {
                m_Client = Create();
                m_Client.Open();
            }
            catch (Exception ex)
            {
                if (local)
                {
                    WCFTrace.TraceVerbose("CallbackFacade", "{0}:NamedPipe: Opening local channel failed with {1} : {2}", _instanceNumber, ex.GetType().Name, ex.Message);
                    // Stays false for the life of this instance, so every later Reset goes
                    // straight to the non-local channel.
                    local = false;
                   
                    m_Client = Create();
                    m_Client.Open();
                }
                else
                {
                    WCFTrace.TraceVerbose("CallbackFacade", "{0}:TCP/IP: Opening local channel failed with {1} : {2}", _instanceNumber, ex.GetType().Name, ex.Message);
                    throw;
                }
            }

            // The ping runs every 60000 ms and starts before the constructor returns.
            m_tAlivePingTimer = new Timer();
            m_tAlivePingTimer.AutoReset = true;
            m_tAlivePingTimer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            m_tAlivePingTimer.Elapsed += new ElapsedEventHandler(m_tAlivePingTimer_Elapsed);
            m_tAlivePingTimer.Start();

            // Configured but not started. With AutoReset false, each Start gives exactly one
            // Elapsed.
            m_tResetTimer = new Timer();
            m_tResetTimer.AutoReset = false;
            m_tResetTimer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            m_tResetTimer.Elapsed += new ElapsedEventHandler(m_tResetTimer_Elapsed);

        }
        void m_tResetTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Reset();
        }

        /// <summary>
        /// Runs on a thread-pool thread each minute. Any exception from Ping, whatever its cause,
        /// leads to a full Reset.
        /// </summary>
        void m_tAlivePingTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                ClassTrace.TraceInfo("Ping", "{0}:()", _instanceNumber);
                m_Client.Ping();
            }
            catch (Exception ex)
            {
                // Reset is called before the warning is traced, so this thread is busy with the
                // whole reconnect attempt before the failure is logged. The keep-alive is stopped
                // first so no further tick pings while the reconnect runs; Reset restarts it.
                m_tAlivePingTimer.Stop();
                Reset();
                ClassTrace.TraceWarning("Ping", "{0}:Ping failed with {1}", _instanceNumber, ex.Message);
            }
        }

        /// <summary>
        /// Each cache reloads in its own try, so a failure in one is traced and the others still
        /// reload. m_LibManager.LoadAllAfterReconnect runs only when registererdCache is set and
        /// its own reload did not throw.
        /// </summary>
        private void reloadRegisteredCache()
        {
            if (registererdCache != null)
            {
                try
                {
                    ClassTrace.TraceInfo("reloadRegisteredCache", "{0}: {1}...",_instanceNumber, registererdCache.GetType().Name);
                    registererdCache.LoadAllAfterReconnect();
                    m_LibManager.LoadAllAfterReconnect();
                    ClassTrace.TraceInfo("reloadRegisteredCache","{0}: {1} done",_instanceNumber, registererdCache.GetType().Name);
                    STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Info, registererdCache.Verbose());
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceError("reloadRegisteredCache","{0}: {1}",_instanceNumber, ex.Message);
                    ClassTrace.TraceException(ex, true);
                }

            }
            if (registererdServiceSettins != null)
            {
                try
                {
                    ClassTrace.TraceInfo("reloadRegisteredServiceSettings","{0}:{1}...",_instanceNumber, registererdServiceSettins.GetType().Name);
                    registererdServiceSettins.LoadAllAfterReconnect();
                    ClassTrace.TraceInfo("reloadRegisteredServiceSettings","{0}:{1} done",_instanceNumber, registererdServiceSettins.GetType().Name);
                    STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Info, registererdServiceSettins.Verbose());
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceError("reloadRegisteredServiceSettings","{0}:{1}", _instanceNumber, ex.Message);
                    ClassTrace.TraceException(ex, true);
                }

            }
            if (registeredUserClientDataCache != null)
            {
                try
                {
                    ClassTrace.TraceInfo("reloadUserClientDataCache","{0}:{1}...",_instanceNumber, registeredUserClientDataCache.GetType().Name);
                    registeredUserClientDataCache.LoadAllAfterReconnect();
                    ClassTrace.TraceInfo("reloadUserClientDataCache","{0}:{1} done",_instanceNumber, registeredUserClientDataCache.GetType().Name);
                    STrace.WriteBlock(ClassTrace, System.Diagnostics.TraceLevel.Info, registeredUserClientDataCache.Verbose());
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceError("reloadUserClientDataCache", "{0}:{1}", _instanceNumber, ex.Message);
                    ClassTrace.TraceException(ex, true);
                }
            }
        }

        /// <summary>
        /// Any exception from reconnecting, pinging or resubscribing reaches the outer catch, which
        /// stops the ping and arms the retry timer. Cache reload errors are caught inside
        /// reloadRegisteredCache and do not count as failures.
        /// </summary>
        private void Reset()
        {
            try
            {
                if (_stopped)
                {
                    ClassTrace.Trace("Reset", "{0}: Callback Facade is stopped. Nothing to do.", _instanceNumber);
                    return;
                }

                if (m_Client != null)
                {

                    // Closing a faulted channel can throw. In that case the client is aborted
                    // instead, and m_Client ends up null either way before the new client is
                    // created.
                    try
                    {
                        ClassTrace.Trace("Reset", "{0}: Try Closing", _instanceNumber);
                        m_Client.Close();
                        if (m_Client.ChannelFactory.State == CommunicationState.Opened)
                        {
                            m_Client.ChannelFactory.Close();
                        }
                        m_Client = null;
                    }
                    catch (Exception ex)
                    {
                        ClassTrace.TraceWarning("Reset", "{0}: Closing old client failed with {1}.", _instanceNumber, ex.Message);
                        if (m_Client != null)
                        {
                            m_Client.Abort();
                        }
                        m_Client = null;
                    }



                }
                ClassTrace.Trace("Reset", "{0}: Trying...", _instanceNumber);

                // Uses the same local-then-non-local fallback as the constructor. A rethrow or a
                // failed second open lands in the outer catch and schedules a retry.
                try
                {
                    m_Client = Create();
                    m_Client.Open();
                }
                catch (Exception connectException)
                {
                    if (local)
                    {
                        WCFTrace.TraceVerbose("Reset", "{0}: NamedPipe: Opening local channel failed with {1} : {2}", _instanceNumber, connectException.GetType().Name, connectException.Message);
                        local = false;
                        m_Client = Create();
                        m_Client.Open();
                    }
                    else
                    {
                        WCFTrace.TraceVerbose("Reset", "TCP/IP: Opening local channel failed with {0} : {1}", connectException.GetType().Name, connectException.Message);
                        throw;
                    }
                }
                // Confirms the new channel answers before the subscription list is touched, so a
                // dead channel never replaces the stored IDs.
                m_Client.Ping();
                
                ClassTrace.Trace( "Reset", "{0}:Connection confirmed",_instanceNumber);

                lock (m_ListLock)
                {
                    Dictionary<Guid, CallbackSubscription> cTempList;
                    cTempList = new Dictionary<Guid, CallbackSubscription>(m_cSubscriptionList.Count + 100);

                    // Takes the subscriber ID from the first stored entry only. When the list is
                    // empty, Guid.Empty is passed as it stands.
                    Guid subscriberId = Guid.Empty;
                    if (m_cSubscriptionList.Count > 0)
                    {
                        subscriberId = m_cSubscriptionList.Values.First().SubscriberID;
                    }

                    // Clears the subscriber's registrations on the server before resubscribing, so
                    // no entry is registered twice.
                    m_Client.UnSubscribeAll(subscriberId);

                    // The old dictionary is only read here. Each entry is changed in place and
                    // added to cTempList under its new ID: an entry stored under A that gets B
                    // back from the server moves from key A to key B.
                    foreach (Guid cSubscriptionID in m_cSubscriptionList.Keys)
                    {
                        CallbackSubscription cOldSubscription = m_cSubscriptionList[cSubscriptionID];
                        var cUserSubscription = cOldSubscription as UserSubscription;
                        if (cUserSubscription != null)
                        {
                            cUserSubscription.SubscriptionID = m_Client.UserSubscribe(cUserSubscription.UserID, cUserSubscription.SubscriberID, cUserSubscription.SubscriptionType, cUserSubscription.EntityID);
                        }
                        else
                        {
                            cOldSubscription.SubscriptionID = m_Client.Subscribe(cOldSubscription.SubscriberID, cOldSubscription.SubscriptionType, cOldSubscription.EntityID);
                        }
                        // Add throws on a duplicate ID. The swap below is then skipped,
                        // m_cSubscriptionList keeps its old keys, and the outer catch arms the
                        // retry.
                        cTempList.Add(cOldSubscription.SubscriptionID, cOldSubscription);

                    }

                    // finally switch old for new list
                    m_cSubscriptionList = cTempList;
                }
                // the ping checks if the subscription lists are correctly restored
                m_Client.Ping();
                // cache need to reload after connection lost
                // - new version may be available (data inconsistent)
                reloadRegisteredCache();
                // Runs only after the caches have been reloaded.
                NotifyQueue.OnReconnect(this);
                ClassTrace.Trace("Reset","Done");
                // Restarts the keep-alive that the ping handler or an earlier failed Reset
                // stopped.
                m_tAlivePingTimer.Start();
            }
            catch (Exception ex)
            {
                ClassTrace.Trace("Reset","{0}:Failed with {1}",_instanceNumber, ex.Message, ex.Message);
                // The ping is stopped so it cannot start a second Reset while the retry is
                // pending. With the 60000 ms interval, the next attempt comes a minute later.
                m_tAlivePingTimer.Stop();
                ClassTrace.Trace("Reset", "{0}:Retry in {1} ms",_instanceNumber, m_tResetTimer.Interval);
                m_tResetTimer.Start();

            }
        }

        /// <summary>
        /// A null argument returns silently. A Reconnect subscription gets a local Guid and
        /// replaces any earlier one. Every other type is registered on the server and stored under
        /// the returned ID. All failures, including a null client, are rethrown through
        /// SSoapException.getException.
        /// </summary>
        public void Subscribe(CallbackSubscription Subscription)
        {
            ClassTrace.TraceInfo("Subscribe","{0}:({1})",_instanceNumber, Subscription?.SubscriptionType);
            try
            {
                if (Subscription == null)
                {
                    return;
                }

                if (Subscription.SubscriptionType == SubscriptionType.Reconnect)
                {
                    //Reconnect subscription is local only
                    //no communication with CDS needed
                    Subscription.SubscriptionID = Guid.NewGuid();
                    m_cReconnectSubcription = Subscription;
                    return;

                }

                if (m_Client != null)
                {

                    // Checked before UserSubscription. A quota subscription with UserID 0 goes
                    // through the plain Subscribe call, and any other UserID goes through
                    // UserSubscribe.
                    if (Subscription is UserQuotaSubscription)
                    {
                        var qs = Subscription as UserQuotaSubscription;
                        if (qs.UserID != 0)
                        {
                            qs.SubscriptionID = m_Client.UserSubscribe(qs.UserID, qs.SubscriberID, qs.SubscriptionType, qs.EntityID);
                        }
                        else
                        {
                            qs.SubscriptionID = m_Client.Subscribe(qs.SubscriberID, qs.SubscriptionType, qs.EntityID);
                        }
                    }
                    else if (Subscription is UserSubscription)
                    {
                        var us = Subscription as UserSubscription;
                        us.SubscriptionID = m_Client.UserSubscribe(us.UserID, us.SubscriberID, us.SubscriptionType, us.EntityID);
                    }
                    else
                    {
                        Subscription.SubscriptionID = m_Client.Subscribe(Subscription.SubscriberID, Subscription.SubscriptionType, Subscription.EntityID);
                    }

                    // Stored only after the server returns an ID, so a failed call leaves nothing
                    // behind. Add throws if that ID is already present.
                    lock (m_ListLock)
                    {
                        m_cSubscriptionList.Add(Subscription.SubscriptionID, Subscription);
                    }
                }
                else
                {
                    throw new Exception("Subscribe action currently not available");
                }
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
        }

        public void SubscribeForServerControl(bool value)
        {
            try
            {
                if (m_Client != null)
                {
                    ClassTrace.Trace("SubscribeForServerControl","{0}:value: {1}",_instanceNumber, value);
                    m_Client.SubscribeForServerControl(value);
                    _isServerControlSubscriptionValue = value;
                }
                else
                {
                    throw new Exception("Subscribe for server contorl action currently not available");
                }
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// A subscription whose ID matches the stored reconnect subscription clears it without
        /// contacting the server. Any other Reconnect-type subscription returns with nothing done.
        /// For the rest, the server call is skipped when there is no client, but the local entry is
        /// still removed.
        /// </summary>
        public void UnSubscribe(CallbackSubscription Subscription)
        {
            try
            {
                if (Subscription == null)
                {
                    return;
                }

                ClassTrace.TraceInfo("UnSubscribe","{0}:({1})",_instanceNumber, Subscription.SubscriptionType);

                if (m_cReconnectSubcription != null)
                {
                    if (Subscription.SubscriptionID.Equals(m_cReconnectSubcription.SubscriptionID))
                    {
                        m_cReconnectSubcription = null;
                        return;
                    }
                }
                if (Subscription.SubscriptionType == SubscriptionType.Reconnect)
                {
                    return;
                }
                if (m_Client != null)
                {
                    m_Client.UnSubscribe(Subscription.SubscriptionType, Subscription.SubscriptionID);
                }

                lock (m_ListLock)
                {
                    // Remove on an ID that is not present does nothing.
                    m_cSubscriptionList.Remove(Subscription.SubscriptionID);
                }

            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// called by cds per client
        /// </summary>
        public void UnSubscribeAll()
        {
            // Uses m_LibManager.SubscriberID, whereas Reset takes the first stored entry's. The
            // local list is cleared even when there is no client, and the reconnect subscription
            // is left as it is.
            try
            {
                ClassTrace.TraceInfo("UnSubscribeAll","{0}:()",_instanceNumber);
                if (m_LibManager != null && m_Client != null)
                {
                    m_Client.UnSubscribeAll(m_LibManager.SubscriberID);
                }
                lock (m_ListLock)
                {
                    this.m_cSubscriptionList.Clear();
                }

            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
        }

        /// <summary>
        /// Only stops the facade. UnStop reverses it.
        /// </summary>
        public override void FreeForReuse()
        {
            Stop();
        }

        protected override CallbackFacadeClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            // Every client built by Create, including those from Reset, shares the same
            // m_cCallbackHandler, so server callbacks keep reaching this facade across reconnects.
            return new CallbackFacadeClient(new InstanceContext(m_cCallbackHandler), binding, endpointAdrress);
        }
        protected override void PingService(CallbackFacadeClient client)
        {
            client.Ping();
        }
        protected override TimeSpan GetServerRequestTimeout(CallbackFacadeClient cProxy)
        {
            // Returns the same LibManager default whatever the proxy passed in.
            return LibManager.DefaultCallbackRequestTimeout;
        }

        #region Cached Access

        /// <summary>
        /// Returns null in two cases, with a warning traced: an empty ID, which also traces the
        /// current stack, and an ID not in the dictionary. notifyAction appears only in the trace
        /// text. Callers must handle null.
        /// </summary>
        internal CallbackSubscription GetSubscription(Guid gSubscriptionID, string notifyAction)
        {
            if (gSubscriptionID == Guid.Empty)
            {
                var stacktrace = Environment.StackTrace;
                ClassTrace.TraceWarning("GetSubscription", "subscriptionId is empty: " + notifyAction);
                ClassTrace.Trace("GetSubscription", stacktrace);
                return null;
            }
            CallbackSubscription cSub = null;
            lock (m_ListLock)
            {
                if (m_cSubscriptionList.ContainsKey(gSubscriptionID))
                {
                    cSub = m_cSubscriptionList[gSubscriptionID];
                }
            }

            if (cSub == null)
            {
                ClassTrace.TraceWarning("GetSubscription", "No Subscription {0} found notify: {1}", gSubscriptionID, notifyAction);
            }
            return cSub;
        }

        /// <summary>
        /// When several entries share a type, the one returned depends on dictionary enumeration
        /// order. Returns null when no entry matches.
        /// </summary>
        internal CallbackSubscription GetSubscription(SubscriptionType type)
        {
            lock (m_ListLock)
            {
                var cRet = m_cSubscriptionList.Values.FirstOrDefault(x => x.SubscriptionType == type);
                return cRet;
            }
        }
        #endregion Cached Access

        #endregion Callback-Eventhandling

        /// <summary>
        /// Tries Close first and falls back to Abort if it throws. m_Client is null afterwards in
        /// every case, which Subscribe and SubscribeForServerControl treat as not available.
        /// </summary>
        private void Close()
        {
            try
            {
                ClassTrace.TraceInfo("Close","{0}:()",_instanceNumber);
                if (m_Client != null)
                {

                    ClassTrace.Trace("Close","{0}:Closed",_instanceNumber);
                    m_Client.Close();
                }
            }
            catch (Exception ex)
            {
                ClassTrace.TraceWarning("Close", "{0}:Closing faulted client failed with {1}.",_instanceNumber, ex.Message);
                m_Client?.Abort();

            }

            m_Client = null;
         }

        /// <summary>
        /// The flag is set before the timers stop, so a Reset that was already queued by a timer
        /// tick finds _stopped and returns. The subscription dictionary is kept, so UnStop can
        /// restore it.
        /// </summary>
        public void Stop()
        {
            _stopped = true;
            m_tAlivePingTimer.Stop();
            m_tResetTimer.Stop();
            Close();
            ClassTrace.Trace("Stop", "{0}:Stopped", this._instanceNumber);
        }

        /// <summary>
        /// Does nothing unless stopped. Otherwise Reset reopens the client and resubscribes the
        /// stored entries, or arms the retry timer if that fails. Its trace uses the "Stop" tag.
        /// </summary>
        public void UnStop()
        {
            if (!this._stopped)
            {
                return;
            }

            this._stopped = false;
            this.Reset();
            ClassTrace.Trace("Stop", "{0}:No longer Stopped", this._instanceNumber);
        }


        internal void NotifyReconnect()
        {
            // Reads the field once into a local, so an UnSubscribe that clears it between the
            // check and the call cannot cause a null reference.
            var cSub = m_cReconnectSubcription;
            if (cSub != null)
            {
                // The notification carries EntityID 0, the current UTC time, Created and Deleted
                // both false, and an empty string array.
                TChangeInfo ci = new TChangeInfo();
                ci.EntityID = 0;
                ci.Changed = DateTime.UtcNow;
                ci.Created = false;
                ci.Deleted = false;
                cSub.Notify(ci, new string[0]);
            }
        }

    }

    #endregion Interface

}
