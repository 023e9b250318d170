/*
 * Client-side facade for a fax server service. It combines direct duplex service calls with work
 * done through job, configuration and file helper objects that it creates on first use from a
 * LibManager. Plain queries each borrow a call context from the base proxy, call the service,
 * release the context in finally and rethrow any failure after converting it with SSoapException.
 * Fax-server registration keeps its own long-lived client under a reader-writer write lock. A
 * one-minute keep-alive ping timer and a one-shot reset timer re-register after a failed ping or a
 * failed re-registration. Methods that use the shared helpers serialise on the facade instance
 * through MonitorEnter and MonitorExit.
 */
using TorveRia.Proxies.ComplexDataTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Timers;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Enums;
using TorveRia.Proxies.FaxJobs;
using TorveRia.Proxies.FaxServerConfig;
using TorveRia.Proxies.Files;
using TorveRia.WCF;
using TorroTia;
using TorroTia.Exceptions;
using TorroTia.Security;
using TorroTia.Tracing;
using TorveRia.WSFaxServerFacade;

namespace TorveRia.Proxies.FaxServer
{



    /// <summary>
    /// Overrides the base hooks m_BaseUrl, CreateClient, PingService, GetServerRequestTimeout and
    /// FreeForReuse, and adds the fax operations on top of them.
    /// </summary>
    public class FaxServerFacade : FaxServerFacadeBase
    {
        //-------------------------------
        // Class members
        internal static STraceInfo ServerTrace = new STraceInfo(TraceModules.Custom23, typeof(FaxServerFacade));
        /// <summary>
        /// Relative service path returned through m_BaseUrl; it is static, so every instance
        /// addresses the same path.
        /// </summary>
        private static string ms_BaseURL = "ConfigDataStore/CFaxServerFacadeImpl";
        /// <summary>
        /// Helper objects created on first use by the matching private properties. They are shared
        /// by every facade method that uses them, which is why those methods lock the instance
        /// around their multi-step work.
        /// </summary>
        private FaxJobEnum m_FaxJobEnum;
        private FaxServerConfigEnum m_FaxServerConfigEnum;
        private FilesFacade m_FileFacade;

        //-------------------------------
        // Client members
        private static int m_PoolMaxSize = 0;
        /// <summary>
        /// Static pool bounds shared by all instances. They are exposed through PoolMaxSize and
        /// PoolMinSize and start at 0.
        /// </summary>
        private static int m_PoolMinSize = 0;

        //-------------------------------
        // Server members  
        private WSFaxServerFacade.FaxServerFacadeClient faxServerClient;

        /// <summary>
        /// Callback object placed into every duplex client this class builds. RegisterFaxServer
        /// stores the subscription in it, and ResetRegistration notifies it after a successful
        /// reconnect.
        /// </summary>
        private FaxFacadeCallbackImpl faxFacadeCallback;
        /// <summary>
        /// Taken for writing by RegisterFaxServer, ResetRegistration and UnregisterFaxServer, so
        /// faxServerClient, host and serverInfo change together and registration steps never
        /// interleave.
        /// </summary>
        private ReaderWriterLockSlim registerLock = new ReaderWriterLockSlim();
        /// <summary>
        /// host and serverInfo remember the last accepted registration so ResetRegistration can
        /// replay it. Both are nulled on unregister, which turns any later reset into an early
        /// return.
        /// </summary>
        private string host;
        private FaxServerInfo serverInfo;
        /// <summary>
        /// Repeats every minute while registered and pings the registration client; a failed ping
        /// triggers ResetRegistration.
        /// </summary>
        private System.Timers.Timer m_tAlivePingTimer;
        /// <summary>
        /// Retry timer started only when ResetRegistration fails. It fires once after a minute and
        /// calls ResetRegistration again, which arms it again if that attempt also fails.
        /// </summary>
        private System.Timers.Timer m_tResetTimer;


        /// <summary>
        /// Passes a null LibManager to the base and leaves the timers and callback unset. On such
        /// an instance the lazy helper properties throw SSystemCodeException.
        /// </summary>
        public FaxServerFacade() : base(null)
        { }

        /// <summary>
        /// Builds both timers stopped; neither runs until a registration succeeds.
        /// TimeSpan.FromMinutes(1).TotalMilliseconds gives each an interval of 60000 ms.
        /// </summary>
        internal FaxServerFacade(LibManager libManager, bool local, FaxFacadeCallbackImpl faxFacadeCallback) : base(libManager)
        {
            this.local = local;
            this.faxFacadeCallback = faxFacadeCallback;
            m_tAlivePingTimer = new System.Timers.Timer();
            m_tAlivePingTimer.AutoReset = true;
            m_tAlivePingTimer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            m_tAlivePingTimer.Elapsed += new ElapsedEventHandler(m_tAlivePingTimer_Elapsed);
            m_tResetTimer = new System.Timers.Timer();
            // With AutoReset false, each Start yields exactly one Elapsed, so retries happen only
            // when a reset attempt fails again.
            m_tResetTimer.AutoReset = false;
            m_tResetTimer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            m_tResetTimer.Elapsed += new ElapsedEventHandler(m_tResetTimer_Elapsed);
        }

        protected override string m_BaseUrl
        {
            get { return ms_BaseURL; }
        }

        protected override WSFaxServerFacade.FaxServerFacadeClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            // Wraps faxFacadeCallback in an InstanceContext so that service-to-client callbacks on
            // this duplex channel are delivered to that object.
            return new WSFaxServerFacade.FaxServerFacadeClient(new InstanceContext(faxFacadeCallback), binding, endpointAdrress);
        }

        public static int PoolMaxSize
        {
            get { return m_PoolMaxSize; }
            set { m_PoolMaxSize = value; }
        }

        public static int PoolMinSize
        {
            get { return m_PoolMinSize; }
            set { m_PoolMinSize = value; }
        }


        /// <summary>
        /// Ping hook used by the base; any exception from the service propagates to the caller.
        /// </summary>
        protected override void PingService(WSFaxServerFacade.FaxServerFacadeClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// Asks the service for its request timeout. On any failure it logs the error and falls
        /// back to LibManager.MinRequestTimeout instead of throwing.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(WSFaxServerFacade.FaxServerFacadeClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                // The converted exception returned by getException is discarded here, so the
                // failure ends in the fallback below rather than propagating.
                SSoapException.getException(ex, ClassTrace, m_LibManager);
                FaxServerFacadeBase.ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", new object[] { ex.Message });
                return LibManager.MinRequestTimeout;
            }
        }

    
        /// <summary>
        /// Shows the pattern the service queries share: borrow a call context with
        /// GetCallContext(false) and call the service through its m_Client. Any exception is
        /// converted with SSoapException.getException and rethrown, and the context is released in
        /// finally.
        /// </summary>
        public SStringList GetSupportedClientVersions()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                // get client and call context
                callContext = GetCallContext(false);
                var res = callContext.m_Client.GetSupportedClientVersions();
                // Wraps the raw service result in an SStringList for callers.
                return new SStringList(res);
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                // callContext stays null when GetCallContext itself throws, so Release runs only
                // for a context that was actually acquired.
                if (callContext != null)
                    callContext.Release();
            }
        }

        public int GetCurrentUserID()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;

            try
            {
                // get client and call context
                callContext = GetCallContext(false);

                // The service's integer is returned unchanged; a failure arrives as the converted
                // exception, never as a special ID.
                var res = callContext.m_Client.GetCurrentUserID();
                return res;
            }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public string GetCurrentUserName()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;

            try
            {
                // get client and call context
                callContext = GetCallContext(false);
                string res;
                // The service delivers the name through an out parameter rather than a return
                // value.
                callContext.m_Client.GetCurrentUserName(out res);
                return res;                
            }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }


        /// <summary>
        /// There is no return value; only an exception from the service signals a failed check, and
        /// that exception reaches the caller converted.
        /// </summary>
        public void CheckVersion()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;

            try
            {
                // get client and call context
                callContext = GetCallContext(false);

                callContext.m_Client.CheckVersion();
            }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }

        }

        public bool HasRole(BuildInRoles eRole)
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;

            try
            {
                // get client and call context
                callContext = GetCallContext(false);
                // Returns the service's answer for the given built-in role directly.
                return callContext.m_Client.HasRole(eRole);
            }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }

        }
        public SStringList GetPossibleIpPbxUserNames()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                // get client and call context
                callContext = GetCallContext(false);
                // Wraps the service's name array in an SStringList.
                return new SStringList(callContext.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public string GetPreSharedKey()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                // get client and call context
                callContext = GetCallContext(false);
                var crypt = new SCrypt();
                // The service returns the key encrypted, and SCrypt.DecryptDES turns it into the
                // plain string before it is returned. A decryption failure goes through the same
                // conversion as a service fault.
                return crypt.DecryptDES(callContext.m_Client.GetCurrentPSK());
            }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }

        }
        public Guid GetLoginID()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext cc = null;
            try
            {
                cc = GetCallContext(false);
                // Same acquire, call, convert and release pattern, with the context named cc.
                return cc.m_Client.GetUserLoginID();
            }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (cc != null)
                    cc.Release();
            }
        }


        //----------------------------
        // Private member functions
        private FaxJobEnum FaxJobEnum
        {
            get
            {
                // Fetched from m_LibManager on first access and kept afterwards; FreeForReuse does
                // not drop this one.
                if (m_FaxJobEnum == null)
                {
                    // Reached on instances built with the public parameterless constructor, whose
                    // LibManager is null.
                    if (m_LibManager == null)
                        throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                    m_FaxJobEnum = m_LibManager.GetFaxJobEnum();
                }

                // Timeout is applied again on every access, so a change to this facade's Timeout
                // reaches the helper on its next use.
                m_FaxJobEnum.Timeout = Timeout;
                return m_FaxJobEnum;
            }
        }

        private FaxServerConfigEnum FaxServerConfigEnum
        {
            get
            {
                // Same lazy creation as FaxJobEnum; FreeForReuse nulls this field so the next
                // access fetches a new helper.
                if (m_FaxServerConfigEnum == null)
                {
                    if (m_LibManager == null)
                        throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                    m_FaxServerConfigEnum = m_LibManager.GetFaxServerConfigEnum();
                }

                // Re-applying Timeout on each access also overrides the 1000 that FreeForReuse set
                // on the previous helper.
                m_FaxServerConfigEnum.Timeout = Timeout;
                return m_FaxServerConfigEnum;
            }
        }

        private FilesFacade FileFacade
        {
            get
            {
                // Lazily fetched file facade; FreeForReuse releases it and nulls the field.
                if (m_FileFacade == null)
                {
                    if (m_LibManager == null)
                        throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                    m_FileFacade = m_LibManager.GetFilesFacade();
                }

                m_FileFacade.Timeout = Timeout;
                return m_FileFacade;
            }
        }

        public void SetLastJournalPrintTime(SDateTime LastPrintTime)
        {
            // Delegates directly to the config helper without taking the facade lock.
            FaxServerConfigEnum.SetLastJournalPrintTime(LastPrintTime);
        }

        public SDateTime GetLastJournalPrintTime()
        {
            return FaxServerConfigEnum.GetLastJournalPrintTime();
        }

        //FaxChannelStatus
        public FaxChannelStatusEntry GetFaxChannelStatus(int ChannelID)
        {
            // Channel status reads and writes go straight to the config helper, keyed by
            // ChannelID.
            return FaxServerConfigEnum.GetFaxChannelStatus(ChannelID);
        }
        public void SetFaxChannelStatus(int ChannelID, FaxChannelStatusEntry entry)
        {
            FaxServerConfigEnum.SetFaxChannelStatus(ChannelID, entry);
        }

        public void RegisterFaxServer(string szHost, FaxServerInfo info, FaxServerCallbackSubscription callbackSubscription)
        {
            // All three arguments are checked before the write lock is taken, so a bad call
            // changes no state.
            if (callbackSubscription == null)
            {
                throw new SArgumentException("callbackSubscription cannot be null");
            }
            if (string.IsNullOrEmpty(szHost))
            {
                throw new SArgumentException("szHost cannot be null or empty");
            }
            if (info == null)
            {
                throw new SArgumentException("info cannot be null");
            }

            registerLock.EnterWriteLock();
            try
            {
                // Any previous registration client is closed first. A Close failure is swallowed,
                // and the reference is then simply overwritten by the new client below.
                if (faxServerClient != null)
                {
                    try
                    {
                        faxServerClient.Close();
                        faxServerClient = null;
                    }
                    catch
                    {
                        //do nothing
                    }
                }

                // The subscription is stored before the new client exists and registers, so
                // callbacks arriving during registration already see it.
                faxFacadeCallback.SetSubscription(callbackSubscription);
                faxServerClient = Create();
                // AsServerFacadeInfo converts the local info into the service's data type; the
                // same conversion is replayed by ResetRegistration.
                faxServerClient.RegisterFaxServer(szHost, info.AsServerFacadeInfo());
                // Saved only after the service accepted the registration, so a failed call leaves
                // the previous host and info in place.
                this.host = szHost;
                this.serverInfo = info;
                // The keep-alive ping starts only after a successful registration.
                m_tAlivePingTimer.Start();
            }
            catch (Exception ex)
            {
                // Failures, including those from Create, are converted and rethrown, while finally
                // still releases the write lock.
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                registerLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Replays the stored registration on a new client and is called only from the two timer
        /// handlers. It never throws; any failure schedules another attempt through the reset
        /// timer.
        /// </summary>
        private void ResetRegistration()
        {
            registerLock.EnterWriteLock();
            try
            {
                // Nothing is restored when no registration was ever recorded or after
                // UnregisterFaxServer cleared it, so a timer tick that was already pending ends
                // here.
                if (serverInfo == null || host == null)
                    return;

                if (faxServerClient != null)
                {
                    try
                    {
                        faxServerClient.Close();
                        faxServerClient = null;
                    }
                    catch
                    {
                        //do nothing
                    }
                }

                // The new client is registered with the stored host and info rather than with
                // fresh arguments.
                faxServerClient = Create();
                faxServerClient.RegisterFaxServer(this.host, this.serverInfo.AsServerFacadeInfo());
                // The callback object is told about the reconnect only after the registration has
                // succeeded again.
                faxFacadeCallback.OnFaxServerReconnect();
                m_tAlivePingTimer.Start();
                FaxServerFacadeBase.ClassTrace.Trace("ResetRegistration", "() done");
            }
            catch (Exception ex)
            {
                // On failure the ping timer stops and the one-shot reset timer is armed. Retries
                // therefore continue every 60000 ms until one succeeds or UnregisterFaxServer
                // stops the timer.
                FaxServerFacadeBase.ClassTrace.Trace("ResetRegistration", "Failed with {0}", ex.Message);
                m_tAlivePingTimer.Stop();
                FaxServerFacadeBase.ClassTrace.Trace("ResetRegistration", "Retry in {0} ms", m_tResetTimer.Interval);
                m_tResetTimer.Start();
            }
            finally
            {
                registerLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Returns false without contacting the service when no client is registered. szHost goes
        /// to the service as given and is not compared with the stored host.
        /// </summary>
        public bool UnregisterFaxServer(string szHost)
        {
            registerLock.EnterWriteLock();
            try
            {
                if (faxServerClient != null)
                {

                    // The service's answer is kept and returned only after the client has been
                    // closed and the local state cleared.
                    bool ret = faxServerClient.UnregisterFaxServer(szHost);
                    faxServerClient.Close();
                    faxServerClient = null;
                    // Clearing host and serverInfo and stopping both timers makes any reset that
                    // is already queued return early.
                    this.host = null;
                    this.serverInfo = null;
                    m_tAlivePingTimer.Stop();
                    m_tResetTimer.Stop();
                    return ret;
                }
                return false;
            }
            catch (Exception ex)
            {
                // If the unregister call or Close throws, the fields and timers stay as they were
                // and the converted exception propagates.
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                registerLock.ExitWriteLock();
            }

        }

        private void m_tResetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on a timer thread and retries the registration under the write lock.
            ResetRegistration();
        }

        private void m_tAlivePingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Reads faxServerClient without taking registerLock; a null client, either not yet
                // registered or already unregistered, skips the ping.
                if (faxServerClient != null)
                {
                    FaxServerFacadeBase.ClassTrace.TraceInfo("Ping", "()");
                    faxServerClient.Ping();
                }
            }
            catch (Exception ex)
            {
                // ResetRegistration either restarts the ping timer or stops it and arms the reset
                // timer; the warning is traced after that attempt.
                ResetRegistration();
                FaxServerFacadeBase.ClassTrace.TraceWarning("Ping", "Ping failed with {0}", ex.Message);
            }
        }

        public int GetInternalFaxNumberOwnerID(string szNumber)
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);

                // The service maps the number to its owner's ID; the value is returned unchanged.
                return callContext.m_Client.GetInternalFaxNumberOwnerID(szNumber);
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        //returns the JobID
        public int AddFaxJob(string szJobType)
        {
            // Since this method uses the FaxJobEnum to add a fax job 
            // and a fax job need several operations to be executed (create an instance, set parameters, add it to the collection and commit the changes) 
            // this is not thread safe.
            // Here we lock the facade to execute a critical section for making the method thread safe
            object mutex = MonitorEnter("AddFaxJob");
            try
            {
                // Rows left by an earlier use of the shared helper are cleared first. As a result,
                // after Update the only entry at index 0 is the one added below.
                if (FaxJobEnum.PrimaryCollection.Count > 0)
                {
                    // cleanup collection status
                    FaxJobEnum.Clear();
                }
                FaxJobEnum.PrimaryCollection.ClearLocalCollection();

                // create a new fax job entry
                FaxJobEntry entry = new FaxJobEntry();
                entry.JobType = szJobType;
                entry.OwnerType = EFaxJobOwnerType.User;
                // New jobs start with user owner type, OwnerID 0 and status New. StatusString
                // mirrors the enum name, so it reads "New".
                entry.OwnerID = 0;
                // The creation time is taken in UTC, matching the UTC handling of the journal
                // methods.
                entry.CreationDate = SDateTime.NowUTC;
                entry.Destination = "";
                entry.Status = EFaxJobStatus.New;
                entry.StatusString = entry.Status.ToString();

                // add the new fax job entry to the fax job enum and store it into the database
                FaxJobEnum.PrimaryCollection.Add(entry);
                FaxJobEnum.Update();
                // JobID is read back after Update from the entry just added, the only one in the
                // collection.
                return FaxJobEnum.PrimaryCollection[0].JobID;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void DeleteFaxJob(int JobID)
        {
            // Wraps the single ID in an SIntList and reuses the batch delete, so both paths share
            // one service call.
            DeleteFaxJobs(new SIntList(new int[] { JobID }));
        }

        public void DeleteFaxJobs(SIntList jobIDs)
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // The list is converted to an array for the service; a null list throws inside try
                // and is converted like a service fault.
                callContext.m_Client.DeleteFaxJobs(jobIDs.ToArray());
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        //Get detail data of an existing job
        public FaxJobEntry GetFaxJobInfo(int JobID)
        {
            // Since this method uses the shared FaxJobEnum it is not thread safe by itself.
            // Here we lock the facade to execute a critical section for making the method more thread safe
            object mutex = MonitorEnter("GetFaxJobInfo");
            try
            {
                // ExecuteIDFilter loads the job by ID into the shared PrimaryCollection. An empty
                // result means the ID was not found and yields SArgumentException.
                FaxJobEnum.ExecuteIDFilter(JobID);
                if (FaxJobEnum.PrimaryCollection.Count == 0)
                    throw new SArgumentException(SMessageResources.InvalidArgument);
                // A clone is returned so the caller does not hold the object that stays in the
                // shared collection.
                return FaxJobEnum.PrimaryCollection[0].Clone();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        //Change data of a job. Note: you should not change the JobID !!!
        public void SetFaxJobInfo(int JobID, FaxJobEntry entry)
        {
            // Since this method uses the shared FaxJobEnum it is not thread safe by itself.
            // Here we lock the facade to execute a critical section for making the method more thread safe
            object mutex = MonitorEnter("SetFaxJobInfo");
            try
            {
                FaxServerFacadeBase.ClassTrace.TraceInfo("SetFaxJobInfo", "{0},..", JobID);
                FaxJobEnum.ExecuteIDFilter(JobID);
                if (FaxJobEnum.PrimaryCollection.Count == 0)
                    throw new SArgumentException(SMessageResources.InvalidArgument);
                // Copies the caller's data onto the loaded entry except the attachments, then
                // Update(true) stores it. The JobID parameter selects the row, not entry's own
                // JobID.
                FaxJobEnum.PrimaryCollection[0].ApplyDataWithoutAttachments(entry);
                // Dumping the entry is gated on verbose tracing, so Verbose() is built only when
                // it will be written.
                if (FaxServerFacadeBase.ClassTrace.TraceSwitch.TraceVerbose)
                {
                    STrace.WriteBlock(FaxServerFacadeBase.ClassTrace, TraceLevel.Verbose, FaxJobEnum.PrimaryCollection[0].Verbose());
                }
                FaxJobEnum.PrimaryCollection[0].Update(true);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxJobStatusEntry GetFaxJobStatus(int JobID)
        {
            // Takes the same instance lock as the other job methods; the name string only reaches
            // MonitorEnter, which ignores it.
            object mutex = MonitorEnter("GetFaxJobInfo");
            try
            {
                // The status is cloned before the lock is released, so the caller gets its own
                // copy.
                return FaxJobEnum.GetFaxJobStatus(JobID).Clone();           
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void SetFaxJobStatus(int JobID, FaxJobStatusEntry entry)
        {
            object mutex = MonitorEnter("SetFaxJobInfo");
            try
            {
                // Hands the status to the job helper under the instance lock.
                FaxJobEnum.SetFaxJobStatus(JobID, entry);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        //Locking a job for fax operation
        public void LockJob(int JobID, bool bLock)
        {
            // Locking and unlocking jobs delegate to the job helper without the facade lock;
            // UnlockAllJobs returns the helper's count unchanged.
            FaxJobEnum.LockJob(JobID, bLock);
        }
        public int UnlockAllJobs()
        {
            return FaxJobEnum.UnlockAllJobs();
        }

        public void JobAttachFile(int JobID, int dwPosition, EFaxAttachementType eType, bool bCover, string strFileName, string strDescription, int dwPages)
        {
            // Since this method uses the FaxJobEnum / FilesFacade to get the job(or file list) 
            // and this need several operations to be executed (create an instance, execute the filter, get the filter result, clear the collection of instances)
            // this is not thread safe.
            // Here we lock the facade to execute a critical section for making the method thread safe
            object mutex = MonitorEnter("JobAttachFile");
            try
            {
                FaxJobEnum.ExecuteIDFilter(JobID);
                // Exactly one job must match the ID; zero or several matches throw before any file
                // is stored.
                if (FaxJobEnum.PrimaryCollection.Count != 1)
                    throw new SArgumentException(SMessageResources.InvalidArgument);

                // entry is the loaded job itself, not a clone, so inserting into its attachment
                // collection changes what Update stores. The stored file name combines the job ID
                // and a fresh GUID, so JobID 42 gives FaxAttachement42_ plus a GUID, and the file
                // is filed under the job's OwnerID.
                FaxJobEntry entry = FaxJobEnum.PrimaryCollection[0];
                //Generate file name 
                string strAttachementName = string.Format("FaxAttachement{0}_{1}", JobID, Guid.NewGuid().ToString());
                //Store file 
                FileListEntry fileEntry = FileFacade.AddIpPbxFile(strAttachementName, FileScope.User,
                    PreDefinedFileCategory.FaxAttachments, entry.OwnerID, true, //User 
                    false, strDescription, false, false, "", strFileName, false);
                // If building or inserting the attachment or saving the job fails, the file just
                // stored is deleted and the original exception is rethrown, unless the delete
                // itself throws first.
                try
                {
                    //Add attachement 
                    FaxAttachmentEntry attachment = new FaxAttachmentEntry();
                    attachment.Cover = bCover;
                    attachment.Description = strDescription;
                    attachment.FileID = fileEntry.FileID;
                    attachment.Pages = dwPages;
                    attachment.Filename = strFileName;

                    // dwPosition is the index in the job's attachment list at which the new
                    // attachment is inserted.
                    entry.FaxAttachmentEntryCollection.Insert(dwPosition, attachment);
                    FaxJobEnum.Update();
                    // Clear empties the shared helper after a successful save, so the next filter
                    // starts from nothing.
                    FaxJobEnum.Clear();
                }
                catch (Exception)
                {//no attachment -> remove file again 
                    FileFacade.DeleteIpPbxFile(fileEntry.FileID);
                    throw;
                }
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxJobAttachmentList EnumAttachments(int JobID)
        {
            // Since this method uses the FaxJobEnum to get the job 
            // and this need several operations to be executed (create an instance, execute the filter, get the filter result, clear the collection of instances)
            // this is not thread safe.
            // Here we lock the facade to execute a critical section for making the method thread safe
            object mutex = MonitorEnter("EnumAttachments");
            try
            {
                FaxJobEnum.ExecuteIDFilter(JobID);
                if (FaxJobEnum.PrimaryCollection.Count != 1)
                    throw new SArgumentException(SMessageResources.InvalidArgument);

                // The entry is cloned before the list is built, so the list does not share the
                // helper's entry; FileFacade is handed over for the list's own file access.
                FaxJobEntry entry = FaxJobEnum.PrimaryCollection[0].Clone();

                return new FaxJobAttachmentList(entry, FileFacade);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxChannelEntryCollection EnumFaxChannels()
        {
            // Since this method uses the shared FaxServerConfigEnum it is not thread safe by itself.
            // Here we lock the facade to execute a critical section for making the method more thread safe
            object mutex = MonitorEnter("EnumFaxChannels");
            try
            {
                // Loads the server configuration row; without any row the call throws
                // SArgumentException.
                FaxServerConfigEnum.ExecuteFilter(true, false, false);

                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                    throw new SArgumentException(SMessageResources.InvalidArgument);

                FaxChannelEntryCollection ret = new FaxChannelEntryCollection();
                // Each channel is cloned into a new collection, so the caller receives copies
                // rather than the helper's entries.
                foreach (FaxChannelEntry entry in FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection)
                {
                    ret.Add(entry.Clone());
                }
                return ret;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxChannelEntry GetFaxChannelInfo(int ChannelID)
        {
            // Since this method uses the shared FaxServerConfigEnum it is not thread safe by itself.
            // Here we lock the facade to execute a critical section for making the method more thread safe
            object mutex = MonitorEnter("GetFaxChannelInfo");
            try
            {
                FaxServerConfigEnum.ExecuteFilter(true, false, false);
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                    throw new SArgumentException(SMessageResources.InvalidArgument);
                // Looks the channel up by primary key in the first loaded configuration row and
                // returns a clone of it.
                return FaxServerConfigEnum.PrimaryCollection[0].FaxChannelEntryCollection.GetObjectByPrimaryKey(ChannelID).Clone();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        public string DownloadFile(string strFilename, PreDefinedFileCategory FileCategory)
        {
            // Since this method uses the FileFacade to get the file 
            // and this need several operations to be executed (create an instance, execute the filter, get the filter result, clear the collection of instances. GetIpPbxFile needs more than one filter execution )
            // this is not thread safe.
            // Here we lock the facade to execute a critical section for making the method thread safe
            object mutex = MonitorEnter("DownloadFile");
            try
            {
                FaxServerFacadeBase.ClassTrace.TraceInfo("DownloadFile", "({0})", strFilename);
                // Searches all scopes of the given category, with owner 0, for files of that name.
                // When several match, the first one is downloaded.
                FileListPrimaryCollection filelist = FileFacade.GetFileList(strFilename, FileScope.ALL, FileCategory, 0, true);
                if (filelist.Count == 0)
                {
                    throw new SArgumentException(SMessageResources.InvalidArgument);
                }
                FaxServerFacadeBase.ClassTrace.TraceInfo("DownloadFile", "Get File ({0},{1},{2})", filelist[0].FileID, filelist[0].Scope, filelist[0].LastModificationLocal);
                return FileFacade.GetIpPbxFile(filelist[0]);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxServerConfigEntry GetFaxServerSettings()
        {
            // Since this method uses the shared FaxServerConfigEnum it is not thread safe by itself.
            // Here we lock the facade to execute a critical section for making the method more thread safe
            object mutex = MonitorEnter("GetFaxServerSettings");
            try
            {
                // The channel and printer local collections of the loaded row are emptied before
                // cloning, so the returned copy is taken without them.
                FaxServerConfigEnum.ExecuteFilter(false, false, false);
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                    throw new SArgumentException(SMessageResources.InvalidArgument);
                FaxServerConfigEntry ret = FaxServerConfigEnum.PrimaryCollection[0];
                ret.FaxChannelEntryCollection.ClearLocalCollection();
                ret.FaxPrinterEntryCollection.ClearLocalCollection();
                return ret.Clone();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void SetFaxServerSettings(FaxServerConfigEntry entry)
        {
            // Since this method uses the shared FaxServerConfigEnum it is not thread safe by itself.
            // Here we lock the facade to execute a critical section for making the method more thread safe
            object mutex = MonitorEnter("SetFaxServerSettings");
            try
            {
                FaxServerConfigEnum.ExecuteFilter(false, false);
                // When no configuration exists yet, the caller's entry itself becomes the first
                // row. Otherwise its channel and printer local collections are emptied, which
                // changes the caller's object, and its data is applied to the existing row; Update
                // stores either case.
                if (FaxServerConfigEnum.PrimaryCollection.Count == 0)
                    FaxServerConfigEnum.PrimaryCollection.Add(entry);
                else
                {
                    entry.FaxChannelEntryCollection.ClearLocalCollection();
                    entry.FaxPrinterEntryCollection.ClearLocalCollection();
                    FaxServerConfigEnum.PrimaryCollection[0].ApplyData(entry);
                }
                FaxServerConfigEnum.Update();
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxServerQueueViewPrimaryCollection GetFaxServerQueueView(int StatusMask, int PriorityMask)
        {
            // Since this method uses the shared FaxJobEnum it is not thread safe by itself.
            // Here we lock the facade to execute a critical section for making the method more thread safe
            FaxServerFacadeBase.ClassTrace.TraceInfo("GetFaxServerQueueView", "{0},{1}", StatusMask, PriorityMask);
            object mutex = MonitorEnter("GetFaxServerQueueView");
            try
            {
                int RMask;
                // Only 1 and 2 pass through as priority masks; any other value, for example 0 or
                // 3, becomes int.MaxValue.
                if (PriorityMask == 1)
                    RMask = 1;
                else if (PriorityMask == 2)
                    RMask = 2;
                else
                    //fall back to no filter
                    RMask = int.MaxValue;

                // The helper takes the priority mask first and the status mask second; StatusMask
                // is passed unchanged.
                var res = FaxJobEnum.GetFaxServerQueueView(RMask, StatusMask);
                return res;
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public FaxJournalPrimaryCollection GetFaxJournalUpToDate(SDateTime LimitDate)
        {
            FaxServerFacadeBase.ClassTrace.TraceInfo("GetFaxJournalUpToDate", "({0}, (UTC:{1})", LimitDate.DateTime, LimitDate.DateTime.ToUniversalTime());
            // ToUniversalTime treats Unspecified values as local and leaves Utc values unchanged.
            // 0 goes in the count argument.
            return FaxJobEnum.GetFaxJournal(LimitDate.DateTime.ToUniversalTime(), 0);
        }

        public FaxJournalPrimaryCollection GetFaxJournalUpToLimit(int LimitCount)
        {
            FaxServerFacadeBase.ClassTrace.TraceInfo("GetFaxJournalUpToLimit", "({0})", LimitCount);
            // Passes DateTime.MaxValue, the latest representable value, as the date argument and
            // LimitCount as the count.
            return FaxJobEnum.GetFaxJournal(DateTime.MaxValue, LimitCount);
        }

        public void AddFaxJournalEntry(FaxJournalEntry entry)
        {
            FaxServerFacadeBase.ClassTrace.TraceInfo("AddFaxJournalEntry", "()");

            //Ensure that the date is in UTC
            var date = entry.Date.DateTime;
            // Local and Unspecified dates are both converted. For example, an Unspecified 10:00 on
            // a host at UTC+2 is stored as 08:00 UTC, while Utc dates are left as they are.
            if(date.Kind != DateTimeKind.Utc)
            {
                FaxServerFacadeBase.ClassTrace.TraceInfo("AddFaxJournalEntry", "Changing date of new FaxJournalEntry from local to Utc: {0} -> {1}", date, date.ToUniversalTime());
                // The caller's entry object is updated in place with the UTC date before it is
                // handed on.
                entry.Date = new SDateTime(date.ToUniversalTime());
            }
            FaxJobEnum.AddFaxJournalEntry(entry);
        }

        public int DeleteFaxJournalUpToDate(SDateTime LimitDate)
        {
            FaxServerFacadeBase.ClassTrace.TraceInfo("DeleteFaxJournalUpToDate", "({0}, (UTC:{1})", LimitDate.DateTime, LimitDate.DateTime.ToUniversalTime());
            // Converts the limit the same way as GetFaxJournalUpToDate; the helper's deleted count
            // is returned unchanged.
            return FaxJobEnum.DeleteFaxJournalUpToDate(LimitDate.DateTime.ToUniversalTime());
        }

        public int DeleteFaxJournalUpToLimit(int Count)
        {
            FaxServerFacadeBase.ClassTrace.TraceInfo("DeleteFaxJournalUpToLimit", "({0})", Count);
            // Count goes to the helper unchanged, and its result is returned as is.
            return FaxJobEnum.DeleteFaxJournalUpToLimit(Count);
        }

        internal virtual object MonitorEnter(string methodName)
        {
            // Locks on the facade instance itself, so all methods using MonitorEnter exclude one
            // another on the same instance; methodName is not used. Monitor is reentrant, so a
            // locked method may call another locked method on the same thread.
            object mutex = this;
            if (mutex == null)
                return null;
            System.Threading.Monitor.Enter(mutex);
            return mutex;
        }

        internal virtual void MonitorExit(object mutex)
        {
            if (mutex == null)
                return;
            // Must run on the thread that entered and with the object MonitorEnter returned; the
            // finally blocks keep that pairing.
            System.Threading.Monitor.Exit(mutex);
        }

        /// <summary>
        /// Under the instance lock, hands the config helper (after lowering its Timeout to 1000)
        /// and the file facade back for reuse. It then drops both references so the next property
        /// access fetches new ones from m_LibManager; m_FaxJobEnum is kept.
        /// </summary>
        override public void FreeForReuse()
        {
            object mutex = MonitorEnter("FreeForReuse");
            try
            {
                FaxServerFacadeBase.ClassTrace.TraceInfo("FreeForReuse", "()");
                if (m_FaxServerConfigEnum != null)
                {
                    FaxServerFacadeBase.ClassTrace.TraceInfo("FreeForReuse", "ConfigEnum");
                    m_FaxServerConfigEnum.Timeout = 1000;
                    m_FaxServerConfigEnum.FreeForReuse();
                    m_FaxServerConfigEnum = null;
                }
                if (m_FileFacade != null)
                {
                    FaxServerFacadeBase.ClassTrace.TraceInfo("FreeForReuse", "FileFacade");
                    m_FileFacade.FreeForReuse();
                    m_FileFacade = null;
                }
                FaxServerFacadeBase.ClassTrace.TraceInfo("FreeForReuse", "() done");
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void GetTotalLicenses(out UInt32 EffectiveTotalFaxUsers, out UInt32 EffectiveTotalFaxChannels, out int hr)
        {
            // All three out values come straight from the config helper.
            FaxServerConfigEnum.GetTotalLicenses(out EffectiveTotalFaxUsers, out EffectiveTotalFaxChannels, out hr);
        }

        public void CheckFeatureList(int UserID, FeatureList featureList)
        {
            // Delegates the feature check for UserID to the config helper.
            FaxServerConfigEnum.CheckFeatureList(UserID, featureList);
        }

        public int GetNumberOfUserWithFaxNumbers()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;

            try
            {
                // get client and call context
                callContext = GetCallContext(false);
                FaxServerFacadeBase.ClassTrace.TraceInfo("GetNumberOfUserWithFaxNumbers", "()");
                // Returns the service's count; the trace line is written only after a context was
                // obtained.
                return callContext.m_Client.GetNumberOfUserWithFaxNumbers();
            }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public CurrentAvailableCount GetNumberOfAvailableFaxChannels()
        {
            // Creates the config helper the same lazy way as the FaxServerConfigEnum property but
            // reads the field directly, so Timeout is not reassigned on this path.
            if (m_FaxServerConfigEnum == null)
            {
                if (m_LibManager == null)
                    throw new SSystemCodeException("The facade class is invalid. There is no valid LibManager reference");
                m_FaxServerConfigEnum = m_LibManager.GetFaxServerConfigEnum();
            }
            return m_FaxServerConfigEnum.GetNumberOfAvailableFaxChannels();
        }

        public FaxForwardingPrimaryCollection GetFaxForwardingsForNumber(string number,
            out int userID, out string userName, out string eMail)
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;

            try
            {
                FaxForwardingPrimaryCollection faxForwardings = new FaxForwardingPrimaryCollection();
                callContext = GetCallContext(false);
                FaxServerFacadeBase.ClassTrace.TraceInfo("GetFaxForwardingsForNumber", "()");
                // userID, userName and eMail are filled by the service through out parameters;
                // only the result's forwarding entries are wrapped in the returned collection.
                var res = callContext.m_Client.GetFaxForwardingsForNumber(number, out userID, out userName, out eMail);
                return new FaxForwardingPrimaryCollection(res.FaxForwardingEntries);
           }
            catch (Exception ex)
            {
                // specific Exception
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }


        /// <summary>
        /// Gets the user ID for a given user name.
        /// </summary>
        /// <param name="userName">The userName.</param>
        /// <returns>The userID</returns>
        public int GetUserIdByUserName(string userName)
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Resolves the name on the service and returns its ID unchanged.
                return callContext.m_Client.GetUserIdByUserName(userName);
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public System.Collections.Generic.ICollection<FaxForwardingEntryInfo> GetFaxForwardingsByUserId(int userId)
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Returns the service's collection directly without copying it into a local type.
                return callContext.m_Client.GetFaxForwardingsByUserId(userId);
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public int AddFaxForwardingEntry(FaxForwardingEntryInfo entryInfo)
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Returns the service's integer for the added entry.
                return callContext.m_Client.AddFaxForwardingEntry(entryInfo);
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public void DeleteFaxForwardingEntry(int faxForwardingId)
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Deletion has no result; failure shows only as a converted exception.
                callContext.m_Client.DeleteFaxForwardingEntry(faxForwardingId);
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        private CultureInfo GetProductCulture()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Builds a CultureInfo from the name the service returns; an unknown culture name
                // throws and is converted like a service fault.
                return new CultureInfo(callContext.m_Client.GetProductCulture());
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        /// <summary>
        /// Holds the product culture after the first successful fetch, so later formatting skips
        /// the service call.
        /// </summary>
        private CultureInfo _cultureInfo;
        private CultureInfo EnsureCultureInfo()
        {
            if (_cultureInfo != null)
                return _cultureInfo;

            try
            {
                _cultureInfo = GetProductCulture();
                return _cultureInfo;
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("EnsureCultureInfo", String.Format("Failed: {0} using system culture: {1}", ex.Message, CultureInfo.CurrentCulture));
                // On failure the current UI culture is returned but not cached, so the next call
                // asks the service again.
                return CultureInfo.CurrentUICulture;
            }
        }
        
        public string FormatDateTimeWithProductCulture(SDateTime date, string format)
        {
            var culture = EnsureCultureInfo();
            // Culture-dependent parts of the format, such as month names and separators, follow
            // the product culture rather than the host's culture.
            return date.DateTime.ToString(format, culture);
        }

        public string GetAccessToken()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                var token = m_LibManager.GetEncodedJasonWebToken();
                // A call context is acquired even when the LibManager supplies a token; the
                // service is asked for its access token only when that token is null.
                return token ?? callContext.m_Client.GetVelvodexAccessToken();
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }

        public string GetMailSenderAddress()
        {
            SWCFProxy<WSFaxServerFacade.FaxServerFacadeClient, IFaxServerFacade>.CallContext callContext = null;
            try
            {
                callContext = GetCallContext(false);
                // Returns the service's sender address unchanged.
                return callContext.m_Client.GetMailSenderAddress();
            }
            catch (Exception ex)
            {
                throw (SSoapException.getException(ex, ClassTrace, m_LibManager));
            }
            finally
            {
                if (callContext != null)
                    callContext.Release();
            }
        }
    }
}
