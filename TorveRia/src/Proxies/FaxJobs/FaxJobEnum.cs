/*
 * Client-side proxy that sends fax job, status, queue-view and journal operations to a remote WCF
 * service and wraps the results in local collection and entry types. Most operations follow one
 * pattern: get a CallContext from the base class with GetCallContext(false), call its typed
 * client, convert the reply, pass any exception through SSoapException.getException and rethrow
 * it, then release the context in a finally block. Clear and ExecuteIDFilter also hold the base
 * monitor and rewrite the local objectList. Both use a data row id taken from the entries in
 * PrimaryCollection, or from its removed objects, to name the server-side session. CurrentUserID
 * caches the server's user id until FreeForReuse resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.ServiceModel;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using TorroTia.Common;
using TorveRia.WSFaxJob;
using System.ServiceModel.Channels;
using TorveRia.WCF;

namespace TorveRia.Proxies.FaxJobs
{
    /// <summary>
    /// Class for representing a group of FaxJobEntries
    /// </summary>
    internal class FaxJobEnum : FaxJobEnumBase
    {

        /// <summary>
        /// Static trace source shared by every instance; each method traces through it and hands it
        /// to SSoapException.getException when translating failures.
        /// </summary>
        private static TorroTia.Tracing.STraceInfo ClassTrace = new TorroTia.Tracing.STraceInfo(TorroTia.Tracing.TraceModules.SW_CONFIG_DATA_CLIENT_MODEL, typeof(FaxJobEnum));

        //WCF Constants
        private static string ms_BaseURL = "ConfigDataStore/CFaxJobEnumImpl";

        /// <summary>
        /// Static pool limits shared by every FaxJobEnum instance; they are read and written only
        /// through PoolMaxSize and PoolMinSize below.
        /// </summary>
        private static int m_PoolMaxSize = 0;
        private static int m_PoolMinSize = 0;

        /// <summary>
        /// Gives the base class the relative service path ms_BaseURL through this override.
        /// </summary>
        protected override string m_BaseUrl{get{return ms_BaseURL;}}

        /// <summary>
        /// Passes a null LibManager to the base class, so methods that later pass m_LibManager to
        /// SSoapException.getException pass null on an instance built this way.
        /// </summary>
        public FaxJobEnum()
            : base(null)
        {}
        /// <summary>
        /// Keeps the caller's local flag in the inherited field; this class does not read it again.
        /// </summary>
        internal FaxJobEnum(LibManager LibManager, bool local)
            : base(LibManager)
        {
            // Assigned after the base constructor has run with LibManager.
            this.local = local;
        }
        
        /// <summary>
        /// Factory override that lets the base class build the typed WCF client for whatever
        /// binding and endpoint it has chosen.
        /// </summary>
        protected override FaxJobEnumClient CreateClient(Binding binding, EndpointAddress endpointAdrress)
        {
            return new FaxJobEnumClient(binding, endpointAdrress);
        }

        /// <summary>
        /// Cache for CurrentUserID; 0 means the id has not been fetched yet.
        /// </summary>
        private int m_CurrentUserID = 0;

        internal int CurrentUserID
        {
            get
            {
                // Zero is the "not fetched" marker, so a server that reports 0 is asked again on
                // every read. A failed fetch also leaves 0, so the next read retries.
                if (m_CurrentUserID == 0)
                {
                    CallContext context = null;
                    // Unlike GetCurrentUserID, this getter never throws on a remote failure; it
                    // traces the error and returns 0.
                    try
                    {
                        context = GetCallContext(false);
                        m_CurrentUserID = context.m_Client.GetCurrentUserID();
                        ClassTrace.TraceInfo("CurrentUserID", "GetCurrentUserID from server {0}", m_CurrentUserID);
                    }
                    catch (Exception ex)
                    {
                        // The translated exception is used only for its message in the trace; it
                        // is not thrown.
                        Exception sSoapEx = SSoapException.getException(ex, ClassTrace, m_LibManager);
                        m_CurrentUserID = 0;
                        ClassTrace.TraceError("CurrentUserID", "GetCurrentUserID failed {0}", sSoapEx.Message);                                       
                    }
                    finally
                    {
                        // The context may still be null if GetCallContext itself failed, hence the
                        // check before Release.
                        if (context != null)
                            context.Release();
                    }
                }
                return m_CurrentUserID;
            }
        }
        /// <summary>
        /// Static setter, so a new value applies to every instance at once.
        /// </summary>
        public static int PoolMaxSize
        {
            get { return FaxJobEnum.m_PoolMaxSize; }
            set { FaxJobEnum.m_PoolMaxSize = value; }
        }

        public static int PoolMinSize
        {
            get { return FaxJobEnum.m_PoolMinSize; }
            set { FaxJobEnum.m_PoolMinSize = value; }
        }

        /// <summary>
        /// Override the base class calls to check the service; any exception from client.Ping goes
        /// straight back to that caller.
        /// </summary>
        protected override void PingService(FaxJobEnumClient client)
        {
            client.Ping();
        }

        /// <summary>
        /// Any failure here falls back to LibManager.MinRequestTimeout instead of throwing, so the
        /// base class always gets a usable timeout.
        /// </summary>
        protected override TimeSpan GetServerRequestTimeout(FaxJobEnumClient client)
        {
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch (Exception ex)
            {
                // The translated exception is discarded; the trace below records the original
                // exception's message.
                SSoapException.getException(ex, ClassTrace, m_LibManager);
                ClassTrace.TraceError("GetServerRequestTimeout", "Failed - Returning min. value! Error: {0}", ex.Message);
                return LibManager.MinRequestTimeout; 
            }
        }

        /// <summary>
        /// get support client versions from server
        /// </summary>
        /// <returns>List of client version strings</returns>
        public SStringList GetSupportedClientVersions()
        {
            // The context is acquired inside the try block, so a failure in GetCallContext is
            // translated too, and the null check in finally skips Release in that case.
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                string[] versions = m_Context.m_Client.GetSupportedClientVersions();
                // The raw string array from the service is wrapped in an SStringList for callers.
                return new SStringList(versions);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        /// <summary>
        /// Actively retrieves the user context from the server. See also property CurrentUserID
        /// </summary>
        /// <returns>ID of current user</returns>
        public int GetCurrentUserID()
        {
            // Always asks the server and throws on failure; it neither reads nor updates the
            // m_CurrentUserID cache.
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                int UserID = m_Context.m_Client.GetCurrentUserID();
                return UserID;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        /// <summary>
        /// Get ipPBX user name of current user
        /// </summary>
        /// <returns>Name of current user</returns>
        public string GetCurrentUserName()
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                string strUserName;
                // The service returns the name through an out parameter rather than a return
                // value.
                m_Context.m_Client.GetCurrentUserName(out strUserName);
                return strUserName;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }
        
        /// <summary>
        /// Test method for call request/response. Tests client/server versions matching.
        /// </summary>
        public void CheckVersion()
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // No result is returned; a mismatch or failure reaches the caller only as the
                // exception translated below.
                m_Context.m_Client.CheckVersion();
                return;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        /// <summary>
        /// Check current user for role
        /// </summary>
        /// <param name="eRole">Role to check</param>
        /// <returns>True, if the user has the specified role</returns>
        public bool HasRole(BuildInRoles eRole)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // The enum value goes to the service unchanged, and the server's answer is
                // returned as is.
                return m_Context.m_Client.HasRole(eRole);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        /// <summary>
        ///  Methods to find all possible ipPBX user names for the authenticated clients account
        /// </summary>
        /// <returns>List of possible user names</returns>
        public SStringList GetPossibleIpPbxUserNames()
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Wraps the service's string array in an SStringList, as
                // GetSupportedClientVersions does.
                return new SStringList(m_Context.m_Client.GetPossibleIpPbxUserNames());
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        /// <summary>
        /// Resets only the cached user id, so the next CurrentUserID read asks the server again;
        /// the collection and the pool settings stay as they are.
        /// </summary>
        public override void FreeForReuse()
        {
            m_CurrentUserID = 0;
        }

        /// <summary>
        /// Clears the remote session data and the local collection
        /// </summary>
        public override void Clear()
        {
            // The token from MonitorEnter must be passed back to MonitorExit in the outer finally,
            // so the lock is freed even if the local clear throws.
            object ojbWaitLock = base.MonitorEnter("Clear");
            try
            {
                // Finds a server session id in the same way as GetDataRowID: the first non-empty
                // m_DataRowId among live entries. For example, if every live entry holds
                // Guid.Empty but a removed entry holds an id, that id is used.
                Guid DataRowId = Guid.Empty;
                //Search for a valid row context ID
                foreach (FaxJobEntry entry in this.PrimaryCollection)
                {
                    if (entry.m_TFaxJobEntry.m_DataRowId != Guid.Empty)
                    {
                        DataRowId = entry.m_TFaxJobEntry.m_DataRowId;
                        break;
                    }
                }
                // Removed objects are searched only when no live entry carried an id.
                if (DataRowId == Guid.Empty)
                {
                    foreach (FaxJobEntry entry in this.PrimaryCollection.RemovedObjects)
                    {
                        if (entry.m_TFaxJobEntry.m_DataRowId != Guid.Empty)
                        {
                            DataRowId = entry.m_TFaxJobEntry.m_DataRowId;
                            break;
                        }
                    }
                }
                // Remote failures are caught and traced as a warning, so the local collection
                // below is cleared even when the server call fails.
                try
                {
                    // With no id found, for example on an empty collection, no server call is made
                    // and only local state is cleared.
                    if (!DataRowId.Equals(Guid.Empty))
                    {
                        ClassTrace.TraceInfo("Clear", "Calling Remote Method");
                        if (!DataRowId.Equals(Guid.Empty))
                        {
                            CallContext m_Context = null;
                            try
                            {
                                m_Context = GetCallContext(false);
                                m_Context.m_Client.Clear(DataRowId);
                            }
                            finally
                            {
                                if (m_Context != null)
                                    m_Context.Release();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceWarning("Remote Clear of FaxJobEnum failed: " + ex.Message);
                }
                // The local collection is cleared in every path, and CurIdx -1 resets the cursor
                // so that no entry is current.
                this.objectList.ClearLocalCollection();
                this.CurIdx = -1;
            }
            finally
            {
                base.MonitorExit(ojbWaitLock);
            }

        }
        /// <summary>
        /// Replaces the local contents with the entries the server returns for JobID, all under the
        /// base monitor.
        /// </summary>
        public void ExecuteIDFilter(int JobID)
        {
            object ojbWaitLock = base.MonitorEnter("ExecuteIDFilter");
            try
            {
                CallContext m_Context = null;
                try
                {
                    m_Context = GetCallContext(false);
                    // GetDataRowID may return Guid.Empty when no entry carries an id; that value
                    // goes to the server as is.
                    TFaxJobEnum retVal = m_Context.m_Client.getEnumByID(JobID, GetDataRowID());
                    // The local collection is cleared only after getEnumByID has returned, so a
                    // failed call leaves the existing entries in place.
                    this.objectList.ClearLocalCollection();
                    foreach (TFaxJobEnum.TFaxJobEntry entry in retVal.FaxJobsEntries)
                    {
                        // Each returned entry is wrapped with a back-reference to this enum.
                        objectList.Add(new FaxJobEntry(this, entry));
                    }
                    return;
                }
                catch (Exception ex)
                {
                    throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (m_Context != null)
                        m_Context.Release();
                }
            }
            finally
            {
                base.MonitorExit(ojbWaitLock);
            }

        }
        // Class Method GetFaxJobCount
        public int GetFaxJobCount()
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Returns the server's total count directly; nothing local is counted.
                return m_Context.m_Client.GetTotalNumberofFaxJobs();
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method GetFaxJobStatus
        public FaxJobStatusEntry GetFaxJobStatus(int JobID)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // The service's status record is wrapped in a local FaxJobStatusEntry.
                return new FaxJobStatusEntry(m_Context.m_Client.getFaxJobStatusEntry(JobID));
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method SetFaxJobStatus
        public void SetFaxJobStatus(int JobID, FaxJobStatusEntry Entry)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Sends the wrapped raw record m_TFaxJobStatusEntry; a null Entry throws inside
                // the try and is translated like a remote error.
                m_Context.m_Client.setFaxJobStatusEntry(JobID, Entry.m_TFaxJobStatusEntry);
                return;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method LockJob
        public void LockJob(int JobID, bool bLock)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // bLock is sent unchanged, and the local collection is not touched.
                m_Context.m_Client.LockJob(JobID, bLock);
                return;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method UnlockAllJobs
        public int UnlockAllJobs()
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Returns whatever number the server reports for this call.
                return m_Context.m_Client.UnlockAllJobs();
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method GetFaxServerQueueView
        public FaxServerQueueViewPrimaryCollection GetFaxServerQueueView(int PriorityMask, int StatusMask)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // PriorityMask and StatusMask are forwarded unchanged; no filtering happens on the
                // client.
                TFaxServerQueueViewEnum retVal = m_Context.m_Client.getFaxServerQueueView(PriorityMask, StatusMask);
                return new FaxServerQueueViewPrimaryCollection(retVal.FaxServerQueueViewEntries);
            }
            catch (Exception ex)
            {
                // This is the only method that sets ClassTrace.Function before translating.
                // ClassTrace is static, so the value stays in place for later traces from any
                // instance.
                ClassTrace.Function = "GetFaxServerQueueView";
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method GetFaxAdminJobQueueView
        public FaxAdminJobQueueViewPrimaryCollection GetFaxAdminJobQueueView(int StatusMask, int Top, bool OldestOnTop)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Top and OldestOnTop are forwarded unchanged, and the server's entries are
                // wrapped in order.
                TFaxAdminJobQueueViewEnum retVal = m_Context.m_Client.getFaxAdminJobQueueView(StatusMask, Top, OldestOnTop);
                return new FaxAdminJobQueueViewPrimaryCollection(retVal.FaxAdminJobQueueViewEntries);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method GetFaxclientInboxView
        public FaxClientInboxViewPrimaryCollection GetFaxClientInboxView(int StatusMask)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Each client view method below differs only in the service call and the wrapper
                // collection it builds.
                TFaxClientInboxViewEnum retVal = m_Context.m_Client.getFaxclientInboxView(StatusMask);
                return new FaxClientInboxViewPrimaryCollection(retVal.FaxClientInboxViewEntries);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method GetFaxclientOutboxView
        public FaxClientOutboxViewPrimaryCollection GetFaxClientOutboxView(int StatusMask)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                TFaxClientOutboxViewEnum retVal = m_Context.m_Client.getFaxclientOutboxView(StatusMask);
                return new FaxClientOutboxViewPrimaryCollection(retVal.FaxClientOutboxViewEntries);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method GetFaxclientArchiveView
        public FaxClientArchiveViewPrimaryCollection GetFaxClientArchiveView(int StatusMask)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                TFaxClientArchiveViewEnum retVal = m_Context.m_Client.getFaxclientArchiveView(StatusMask);
                return new FaxClientArchiveViewPrimaryCollection(retVal.FaxClientArchiveViewEntries);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method GetFaxPrinterGatewayView
        public FaxPrinterGatewayViewPrimaryCollection GetFaxPrinterGatewayView(int StatusMask, string strPrinterGatewayName)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // The gateway name is passed with StatusMask, and no check for null or empty is
                // made here.
                TFaxPrinterGatewayViewEnum retVal = m_Context.m_Client.getFaxPrinterGatewayView(StatusMask, strPrinterGatewayName);
                return new FaxPrinterGatewayViewPrimaryCollection(retVal.FaxPrinterGatewayViewEntries);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method GetFaxJournal
        internal FaxJournalPrimaryCollection GetFaxJournal(DateTime LimitDateUtc, int LimitCount)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // LimitDateUtc is sent without any DateTimeKind conversion, so the caller must
                // already supply a UTC value.
                TFaxJournalEnum retVal = m_Context.m_Client.getFaxJournal(LimitDateUtc, LimitCount);
                return new FaxJournalPrimaryCollection(retVal.FaxJournalEntries);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method AddFaxJournalEntry
        internal void AddFaxJournalEntry(FaxJournalEntry entry)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Sends the raw record wrapped by entry; entry must not be null.
                m_Context.m_Client.addFaxJournalEntry(entry.m_TFaxJournalEntry);
                return;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method DeleteFaxJournalUpToDate
        internal int DeleteFaxJournalUpToDate(DateTime LimitDateUtc)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Returns the count the server reports for entries deleted up to LimitDateUtc.
                return m_Context.m_Client.deleteFaxJournalUpToDate(LimitDateUtc);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method DeleteFaxJournalUpToLimit
        internal int DeleteFaxJournalUpToLimit(int Count)
        {
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // Despite its name, this method calls deleteOldestFaxJournalEntries with Count and
                // returns the server's result.
                return m_Context.m_Client.deleteOldestFaxJournalEntries(Count);
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        // Class Method ControlFaxJob
        public void ControlFaxJob(int JobID, EFaxJobControlAction Action, string Reason)
        {
            // Traced before the call, so the request is logged even when the remote call then
            // fails.
            ClassTrace.TraceInfo("ControlFaxJob", "{0},{1},{2}", JobID, Action.ToString(), Reason);
            CallContext m_Context = null;
            try
            {
                m_Context = GetCallContext(false);
                // The action enum is cast to uint for the wire, so its underlying value is sent,
                // not its name.
                m_Context.m_Client.ControlFaxJob(JobID, (uint)Action, Reason);
                return;
            }
            catch (Exception ex)
            {
                throw TorroTia.Exceptions.SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (m_Context != null)
                    m_Context.Release();
            }
        }

        /// <summary>
        /// Returns the first non-empty m_DataRowId from live entries, then from removed entries,
        /// and otherwise Guid.Empty. It takes no lock itself; ExecuteIDFilter calls it while
        /// holding the monitor.
        /// </summary>
        private Guid GetDataRowID()
        {
            foreach (FaxJobEntry entry in this.PrimaryCollection)
            {
                if (!entry.m_TFaxJobEntry.m_DataRowId.Equals(Guid.Empty))
                    return entry.m_TFaxJobEntry.m_DataRowId;
            }
            // Removed entries still count, so the session id stays available after every live
            // entry has been removed.
            foreach (FaxJobEntry entry in this.PrimaryCollection.RemovedObjects)
            {
                if (!entry.m_TFaxJobEntry.m_DataRowId.Equals(Guid.Empty))
                    return entry.m_TFaxJobEntry.m_DataRowId;
            }
            return Guid.Empty;
        }
    }
}
