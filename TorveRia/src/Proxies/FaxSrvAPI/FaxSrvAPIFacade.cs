/*
 * Routes calls to a fax-server web-service proxy so each call on a facade instance runs alone, is
 * timed and traced, and has its errors converted. Every public method calls MonitorEnter, which
 * locks the instance, starts the call timer and runs PreRequestSCTManager once NextSCTRenewal has
 * passed. When UseAdditionalTimeoutMechanism is set, the request goes to a work item and the
 * method waits on EnqueueAndWait(true); otherwise it calls wsFaxSrvAPI directly. Results go to out
 * or ref parameters, and arrays become list wrappers that are empty on failure. Exceptions pass
 * through SSoapException.getException, and MonitorExit in a finally block ends the timer, may run
 * PostRequestSCTManager and releases the lock.
 */
using System;
using System.Threading;
using TorroTia.Tracing;
using TorroTia.Exceptions;
using System.IO;

using TorveRia.Proxies.FaxSrvAPI.WorkItems;

namespace TorveRia.Proxies.FaxSrvAPI
{
    /// <summary>
    /// Facade for the FaxSrvAPI client proxy interface.
    /// </summary>
    public class FaxSrvAPIFacade : FaxSrvAPIFacadeBase
    {
        #region Member Variables

        /// <summary>
        /// The maximum size of the proxy pool for the FaxSrvAPI proxy.
        /// </summary>
        public static int PoolMaxSize
        {
            // Reads and writes the static backing field with no range check, so any value,
            // including one below PoolMinSize, is stored as given and seen by every facade
            // instance in the process.
            get { return m_PoolMaxSize; }
            set { m_PoolMaxSize = value; }
        }

        /// <summary>
        /// The minimum size of the proxy pool for the FaxSrvAPI proxy.
        /// </summary>
        public static int PoolMinSize
        {
            // Same pattern as PoolMaxSize: static, stored as given, and shared by every facade
            // instance rather than set per object.
            get { return m_PoolMinSize; }
            set { m_PoolMinSize = value; }
        }

        /// <summary>
        /// Static defaults: the pool limits start at a maximum of 10 proxies and a minimum of 0
        /// until a caller changes them through the properties above.
        /// </summary>
        private static int m_PoolMaxSize = 10;
        /// <summary>
        /// A minimum of 0 places no lower bound until a caller raises it.
        /// </summary>
        private static int m_PoolMinSize = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds a facade that talks over HTTP; no host or port is given here, so the base
        /// constructor that takes only the protocol decides them.
        /// </summary>
        public FaxSrvAPIFacade():base(SProxyObject.BaseProtocol.HTTP)
        {
        }

        /// <summary>
        /// Internal overload lets code in this assembly choose the protocol without naming a host
        /// or port.
        /// </summary>
        internal FaxSrvAPIFacade(SProxyObject.BaseProtocol baseProtocol) : base(baseProtocol)
        {
        }

        /// <summary>
        /// Public overload for an explicit endpoint; host, port and protocol all go straight to the
        /// base constructor unchanged.
        /// </summary>
        public FaxSrvAPIFacade(string host, int port, SProxyObject.BaseProtocol baseProtocol)
            :
            base(host, port, baseProtocol)
        {
        }

        #endregion

        #region Properties

        // Hides _proxy generically defined in base class for specific implementation.
        internal virtual WSFaxSrvAPI.ALTALIXFaxSrvAPIWse wsFaxSrvAPI
        {
            // Direct cast of the base class's _proxy on every access: a null _proxy yields null,
            // and an object of another type throws InvalidCastException, so every facade method
            // depends on the base storing this proxy type.
            get { return (WSFaxSrvAPI.ALTALIXFaxSrvAPIWse)_proxy; }
        }

        #endregion Properties

        #region Request wrapping

        /// <summary>
        /// MonitorEnter works similar to the method in the base class but
        /// it allows for a caller specified method name
        /// <SEE cref="TorveRia.Proxies.FaxSrvAPI.FaxSrvAPIFacade.MonitorEnter"/>
        /// </summary>
        /// <param name="methodName">Name of the method for which we're beginning the request</param>
        /// <returns>Object to pass to MonitorExit to unlock</returns>
        internal virtual object MonitorEnter(string methodName)
        {
            // lock the proxy to ensure that only one thread is calling
            // the proxy at a time (in addition we need to ensure that the
            // tracing is single threaded).
            object mutex = this;

            if (mutex == null)
            {
                return null;
            }

            // Starts a timer whose name has a W_ prefix before taking the lock, so that trace
            // entry measures only how long this thread waited for the proxy.
            PerfTracer ptrace = new PerfTracer(GetType(),
                "W_" + methodName, ProxyNumber);
            
            // The lock object is the facade instance itself, so any other code that locks this
            // object competes with proxy calls; Monitor is reentrant, so a thread already holding
            // it passes straight through.
            Monitor.Enter(mutex);
            // Stopping the wait timer right after the lock is granted keeps waiting time separate
            // from the time spent on the call.
            ptrace.EndTimer();

            // PTrace is one instance member shared by every method, so it is replaced only once
            // the lock is held; MonitorExit ends this timer, which therefore spans the whole
            // locked section.
            PTrace = new PerfTracer(GetType(),
                methodName, ProxyNumber);

            // When the renewal time is already in the past, the pre-request step runs before any
            // service call, still under the lock.
            if (NextSCTRenewal < DateTime.Now)
            {
                try
                {
                    // Runs with the lock held, so no other caller on this instance can send a
                    // request while it works.
                    PreRequestSCTManager();
                }
                catch
                {
                    // Callers invoke MonitorEnter before their try block, so their finally never
                    // runs if this throws; releasing here keeps the lock from staying held by a
                    // thread whose request never started. The same exception is then rethrown.
                    Monitor.Exit(mutex);
                    throw;
                }
            }

            // The token returned is the instance; it must go back to MonitorExit once for each
            // successful MonitorEnter, or the lock stays held and later callers block.
            return mutex;
        }

        /// <summary>
        /// MonitorExit corresponds to a matched MonitorEnter
        /// <SEE cref="TorveRia.Proxies.FaxSrvAPI.FaxSrvAPIFacade.MonitorExit"/>
        /// </summary>
        /// <param name="mutex">Object passed back from matching MonitorEnter</param>
        internal virtual void MonitorExit(object mutex)
        {
            // A null token means no lock was taken, so nothing is timed or released.
            if (mutex == null)
            {
                return;
            }

            try
            {
                // Ends the call timer begun in MonitorEnter; the time it records covers the
                // service call plus the tracing done inside the lock.
                PTrace.EndTimer();
                // The renewal time is read again after the request, so if it has passed by now
                // PostRequestSCTManager runs before the lock is released.
                if (NextSCTRenewal < DateTime.Now)
                {
                    PostRequestSCTManager();
                }
            }
            finally
            {
                // Release must come last: PTrace and the renewal state above are shared and only
                // guarded while the lock is held. It runs even when a step above throws.
                Monitor.Exit(mutex);
            }
        }

        #endregion

        #region API Facade Methods

        public bool GetServerInfo(out WSFaxSrvAPI.TServerInfo info, out uint ErrorCode)
        {
            // MonitorEnter sits outside the try, so a failure there does not lead to a MonitorExit
            // for a lock that MonitorEnter already released.
            object mutex = MonitorEnter("GetServerInfo");
            try
            {
                // ClassTrace is shared instance state; setting its function name inside the lock
                // keeps trace entries from concurrent callers apart.
                ClassTrace.Function = "GetServerInfo";

                bool retVal = false;
                // Both branches fill the same outputs: the work-item branch copies them off the
                // work item after it completes, and the other branch calls the proxy on this
                // thread.
                if (UseAdditionalTimeoutMechanism)
                {
                    GetServerInfoWorkItem workItem = new GetServerInfoWorkItem(wsFaxSrvAPI);
                    // The work item's outputs are read only after this call returns, and the lock
                    // is still held while it waits.
                    workItem.EnqueueAndWait(true);

                    ErrorCode = workItem.ErrorCode;
                    retVal = workItem.RetVal;
                    info = workItem.ServerInfo;
                }
                else
                {
                    // The direct call fills info and ErrorCode through out parameters and returns
                    // the success flag.
                    retVal = wsFaxSrvAPI.GetServerInfo(out info, out ErrorCode);
                }
               
                
                // Only the boolean result and ErrorCode are traced, not the server info itself.
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                // Runs on every exit path, including after an exception is converted, so the lock
                // taken above is paired with exactly one release.
                MonitorExit(mutex);
            }
        }


        public bool JobEnum(string szQueue, string szDestGateway, 
            string szDestAddress, uint dwStatus, int nFirstJob, int nJobs,
            out JobEnumList jobEnum, out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobEnum");
            try
            {
                ClassTrace.Function = "JobEnum";
                // Input parameters are traced and flushed before the request, so they are on
                // record even if the call then throws.
                ClassTrace.TraceInfo(string.Format(
                    "Input parameters: [{0}], [{1}], [{2}], [{3}], [{4}], [{5}]",
                    szQueue, szDestGateway, szDestAddress, dwStatus, nFirstJob, nJobs));
                ClassTrace.Flush();

                // Starts as null and is filled by whichever branch runs.
                WSFaxSrvAPI.TJobInfo[] infos = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // All six filter and paging values are forwarded unchanged; the work item
                    // exposes the results as JobInfos, RetVal and ErrorCode.
                    EnumJobsWorkItem workItem = new EnumJobsWorkItem(wsFaxSrvAPI, szQueue, szDestGateway, szDestAddress,
                        dwStatus, nFirstJob, nJobs);
                    workItem.EnqueueAndWait(true);

                    infos = workItem.JobInfos;
                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.EnumJobs(szQueue, szDestGateway, szDestAddress,
                        dwStatus, nFirstJob, nJobs, out infos, out ErrorCode);
                }
               
                // On success the returned array is wrapped as it is; on failure the caller gets a
                // JobEnumList built from a zero-length array rather than null, so it can iterate
                // without checking retVal first.
                if (retVal)
                {
                    jobEnum = new JobEnumList(infos);
                }
                else
                    jobEnum = new JobEnumList(new WSFaxSrvAPI.TJobInfo[0]);

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool CopyServerFile(string szServerPathName, string szLocalPathName,
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("CopyServerFile");
            try
            {
                ClassTrace.Function = "CopyServerFile";

                // Holds the whole file returned by the service; nothing is written locally until
                // the call reports success.
                byte[] buff = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Only the server path goes to the work item; the local path is used after the
                    // download, on this thread.
                    GetFileWorkItem workItem = new GetFileWorkItem(wsFaxSrvAPI, szServerPathName);
                    workItem.EnqueueAndWait(true);
                    buff = workItem.Buff;
                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.GetFile(szServerPathName, out buff, out ErrorCode);
                }

                // Only a successful download touches the local path; a failed one leaves any file
                // already there as it was.
                if (retVal)
                {
                    // local variable avoids regression with using statements 
                    FileStream fileStream = File.Create(szLocalPathName); 
                    // File.Create replaces an existing file at szLocalPathName, and the buffer is
                    // written in one call, so the local copy ends up exactly buff.Length bytes
                    // long.
                    fileStream.Write(buff, 0, buff.Length);
                    fileStream.Close();
                }

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public bool GetServerPrinters(out string szPrinters, uint dwItemId, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetServerPrinters");
            try
            {
                ClassTrace.Function = "GetServerPrinters";

                bool retVal = false;
                if (UseAdditionalTimeoutMechanism)
                {
                    // dwItemId is the only input; the printer list comes back as a single string
                    // in szPrinters.
                    GetServerPrintersWorkItem workItem = new GetServerPrintersWorkItem(wsFaxSrvAPI, dwItemId);
                    workItem.EnqueueAndWait(true);

                    szPrinters = workItem.Printers;
                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    // The proxy takes dwItemId before the printers output, the reverse of this
                    // method's own parameter order.
                    retVal = wsFaxSrvAPI.GetServerPrinters(dwItemId, out szPrinters, out ErrorCode);
                }

               
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		


        /// <summary>
        /// Job status calls.
        /// </summary>
        public bool GetJobStatus(uint dwJobId, out WSFaxSrvAPI.TJobStatus JobStatus, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetJobStatus");
            try
            {
                ClassTrace.Function = "GetJobStatus";

                bool retVal = false;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The job id is the only input; RetVal, ErrorCode and JobStatus are all read
                    // back from the work item after it completes.
                    GetJobStatusWorkItem workItem = new GetJobStatusWorkItem(wsFaxSrvAPI, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    JobStatus = workItem.JobStatus;
                }
                else
                {
                    // JobStatus goes to the caller as the proxy returned it, whatever retVal says.
                    retVal = wsFaxSrvAPI.GetJobStatus(dwJobId, out JobStatus, out ErrorCode);
                }

               
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool ControlJob(uint dwJobId, uint dwAction, string szReason, 
					uint dwFlags, string szParam, out uint ErrorCode)
        {
            object mutex = MonitorEnter("ControlJob");
            try
            {
                ClassTrace.Function = "ControlJob";

                bool retVal = false;
                if (UseAdditionalTimeoutMechanism)
                {
                    // All five request values are passed through unchanged; the call gives back
                    // nothing beyond the success flag and ErrorCode.
                    ControlJobWorkItem workItem = new ControlJobWorkItem(wsFaxSrvAPI, dwJobId,
                        dwAction, szReason, dwFlags, szParam);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.ControlJob(dwJobId, dwAction, szReason, dwFlags, szParam, out ErrorCode);
                }

              
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool JobGetFaxInfo(uint dwJobId, out WSFaxSrvAPI.TFaxInfo FaxInfo, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobGetFaxInfo");
            try
            {
                ClassTrace.Function = "JobGetFaxInfo";

                bool retVal = false;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Mirrors GetJobStatus: one job id in, with RetVal, ErrorCode and FaxInfo read
                    // from the work item afterwards.
                    JobGetFaxInfoWorkItem workItem = new JobGetFaxInfoWorkItem(wsFaxSrvAPI, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    FaxInfo = workItem.FaxInfo;
                }
                else
                {
                    // The direct call fills FaxInfo and ErrorCode through out parameters, and
                    // FaxInfo reaches the caller whatever retVal says.
                    retVal = wsFaxSrvAPI.JobGetFaxInfo(dwJobId, out FaxInfo, out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        #region Attachements

        public bool JobEnumAttachments(uint dwJobId, int nFirstAttachment, 
            int nAttachments, out  AttachmentEnumList AttInfos, out uint ErrorCode)
        {
            // This method is locked, timed and traced under the label GetJobAttachmensEnum rather
            // than its own name, so its timings and trace lines appear under that string.
            object mutex = MonitorEnter("GetJobAttachmensEnum");
            try
            {
                ClassTrace.Function = "GetJobAttachmensEnum";

                WSFaxSrvAPI.TJobAttachment[] atts = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The job id plus the first attachment index and attachment count are
                    // forwarded; the results come back as AttInfos.
                    JobEnumAttachmentsWorkItem workItem = new JobEnumAttachmentsWorkItem(wsFaxSrvAPI, dwJobId,
                        nFirstAttachment, nAttachments);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    atts = workItem.AttInfos;
                }
                else
                {
                    retVal = wsFaxSrvAPI.JobEnumAttachments(dwJobId, nFirstAttachment,
                        nAttachments, out atts, out ErrorCode);
                }
               
                // As in JobEnum, a failed call yields an AttachmentEnumList built from a
                // zero-length array instead of one wrapping the returned array.
                if (retVal)
                {
                    AttInfos = new AttachmentEnumList(atts);
                }
                else
                    AttInfos = new AttachmentEnumList(new WSFaxSrvAPI.TJobAttachment[0]);

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        #endregion Attachements

        public bool JobGetFaxSender(uint dwJobId, out WSFaxSrvAPI.TFaxAddress Address,
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobGetFaxSender");
            try
            {
                ClassTrace.Function = "JobGetFaxSender";

                // Address starts as null and is then replaced by whichever branch runs.
                Address = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    JobGetFaxSenderWorkItem workItem = new JobGetFaxSenderWorkItem(wsFaxSrvAPI, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    Address = workItem.FaxAddress;
                }
                else
                {
                    // The sender address comes back through the out parameter next to ErrorCode.
                    retVal = wsFaxSrvAPI.JobGetFaxSender(dwJobId, out Address, out ErrorCode);
                }
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public bool GetCallingCalledNumbers(ref string szCallingNumber,
            ref string szCalledNumber, uint dwJobId, out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetCallingCalledNumbers");
            try
            {
                ClassTrace.Function = "GetCallingCalledNumbers";

                // The ref arguments are copied into locals so the service writes only to the
                // copies; the caller's strings change only when the call succeeds.
                string szTempCallingNumber = szCallingNumber;
                string szTempCalledNumber = szCalledNumber;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The work item receives the caller's current numbers as input, just as the
                    // direct branch sends them through the ref locals.
                    GetCallingCalledNumbersWorkItem workItem = new GetCallingCalledNumbersWorkItem(wsFaxSrvAPI,
                        szCallingNumber, szCalledNumber, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    szTempCallingNumber = workItem.CallingNumber;
                    szTempCalledNumber = workItem.CalledNumber;
                }
                else
                {
                    retVal = wsFaxSrvAPI.GetCallingCalledNumbers(
                        ref szTempCallingNumber, ref szTempCalledNumber, dwJobId, out ErrorCode);
                }

                // On failure the caller keeps the numbers it passed in; for example, a false
                // return leaves both ref strings as they were on entry.
                if (retVal)
                {
                    szCallingNumber = szTempCallingNumber;
                    szCalledNumber = szTempCalledNumber;
                }

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool JobGetFaxRecipient(uint dwJobId, out WSFaxSrvAPI.TFaxAddress Header,
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobGetFaxRecipient");
            try
            {
                ClassTrace.Function = "JobGetFaxRecipient";

                // Header starts as null and is then replaced by whichever branch runs.
                Header = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    JobGetFaxRecipientWorkItem workItem = new JobGetFaxRecipientWorkItem(wsFaxSrvAPI, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    Header = workItem.FaxAddress;
                }
                else
                {
                    // The recipient address comes back through the parameter named Header.
                    retVal = wsFaxSrvAPI.JobGetFaxRecipient(dwJobId, out Header, out ErrorCode);
                }
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public bool JobGetFaxText(uint dwJobId, out string Text, uint dwSize,
            ref uint pdwSize, out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobGetFaxText");
            try
            {
                ClassTrace.Function = "JobGetFaxText";

                // Both outputs are reset before the request, so pdwSize is sent as 0 whatever the
                // caller passed, and the caller then sees the value the service returns.
                Text = null;
                pdwSize = 0;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // dwSize and the reset pdwSize go to the work item; afterwards pdwSize and
                    // Text are copied back from it.
                    JobGetFaxTextWorkItem workItem = new JobGetFaxTextWorkItem(wsFaxSrvAPI,
                        dwJobId, dwSize, pdwSize);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    pdwSize = workItem.pdwSize;
                    Text = workItem.Text;
                }
                else
                {
                    // The proxy takes the size values before Text, a different order from this
                    // method's parameters.
                    retVal = wsFaxSrvAPI.JobGetFaxText(dwJobId, dwSize, ref pdwSize,
                        out Text, out ErrorCode);
                }
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool AddNewJob(string szQueue, string szJobType, out uint pdwJobId, 
            string szFirstPage, string szFollowingPages, out uint ErrorCode)
        {
            object mutex = MonitorEnter("AddNewJob");
            try
            {
                ClassTrace.Function = "AddNewJob";

                // pdwJobId holds 0 until a branch supplies the new job's id.
                pdwJobId = 0;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Queue, job type and the first-page and following-page strings are forwarded;
                    // the new id comes back as pdwJobId.
                    AddNewJobWorkItem workItem = new AddNewJobWorkItem(wsFaxSrvAPI, szQueue, szJobType,
                        szFirstPage, szFollowingPages);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    pdwJobId = workItem.pdwJobId;
                }
                else
                {
                    // The new job id is returned through pdwJobId next to ErrorCode, after the
                    // four input strings.
                    retVal = wsFaxSrvAPI.AddNewJob(szQueue, szJobType,
                        szFirstPage, szFollowingPages, out pdwJobId, out ErrorCode);
                }
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool GetCurrentJob(uint dwJobId, out WSFaxSrvAPI.TJobInfo Info, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetCurrentJob");
            try
            {
                ClassTrace.Function = "GetCurrentJob";

                // Info starts as null and is then replaced by whichever branch runs.
                Info = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // One job id in; RetVal, ErrorCode and JobInfo are read from the work item
                    // afterwards.
                    GetCurrentJobWorkItem workItem = new GetCurrentJobWorkItem(wsFaxSrvAPI, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    Info = workItem.JobInfo;
                }
                else
                {
                    retVal = wsFaxSrvAPI.GetCurrentJob(dwJobId, out Info, out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool SetCurrentJob(uint dwJobId, WSFaxSrvAPI.TJobInfo Info, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("SetCurrentJob");
            try
            {
                ClassTrace.Function = "SetCurrentJob";

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The job id and the caller's job info object are passed on as given; only the
                    // result and ErrorCode come back.
                    SetCurrentJobWorkItem workItem = new SetCurrentJobWorkItem(wsFaxSrvAPI, dwJobId, Info);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.SetCurrentJob(dwJobId, Info, out ErrorCode);
                }
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool SetCurrentJobEx(uint dwJobId, WSFaxSrvAPI.TJobInfo Info, 
					string szMSN, out uint ErrorCode)
        {
            object mutex = MonitorEnter("SetCurrentJobEx");
            try
            {
                ClassTrace.Function = "SetCurrentJobEx";

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Same flow as SetCurrentJob with szMSN passed as an extra argument.
                    SetCurrentJobExWorkItem workItem = new SetCurrentJobExWorkItem(wsFaxSrvAPI, dwJobId,
                        Info, szMSN);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.SetCurrentJobEx(dwJobId, Info, szMSN, out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool SetJobTransRepPar(uint dwJobId, uint dwKeepSent, uint dwKeepFailed,
                uint dwSucceedConfirmationToEmailMode, uint dwSucceedConfirmationToEmailAttachmentFormat,
                uint dwSucceedConfirmationToPrinterMode, string szSucceedConfirmationPrinterName,
                uint dwFailedNotificationToEmailMode, uint dwFailedNotificationToEmailAttachmentFormat,
                uint dwFailedNotificationToPrinterMode, string szFailedNotificationPrinterName,
                out uint ErrorCode)
        {
            object mutex = MonitorEnter("SetJobTransRepPar");
            try
            {
                ClassTrace.Function = "SetJobTransRepPar";

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The ten settings are forwarded in declared order, for sent and failed jobs,
                    // to email and to printer; a change to this parameter list must be made in
                    // both branches to keep them matching.
                    SetJobTransRepParWorkItem workItem = new SetJobTransRepParWorkItem(wsFaxSrvAPI, dwJobId,
                        dwKeepSent, dwKeepFailed, 
                        dwSucceedConfirmationToEmailMode, dwSucceedConfirmationToEmailAttachmentFormat,
                        dwSucceedConfirmationToPrinterMode, szSucceedConfirmationPrinterName,
                        dwFailedNotificationToEmailMode, dwFailedNotificationToEmailAttachmentFormat,
                        dwFailedNotificationToPrinterMode, szFailedNotificationPrinterName);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.SetJobTransRepPar(dwJobId, dwKeepSent, dwKeepFailed, 
                        dwSucceedConfirmationToEmailMode, dwSucceedConfirmationToEmailAttachmentFormat,
                        dwSucceedConfirmationToPrinterMode, szSucceedConfirmationPrinterName,
                        dwFailedNotificationToEmailMode, dwFailedNotificationToEmailAttachmentFormat,
                        dwFailedNotificationToPrinterMode, szFailedNotificationPrinterName,
                        out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool JobAttach(uint dwJobId, int nPosition, string szType, 
            byte[] Buff, uint dwSize, string szDescription, out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobAttach");
            try
            {
                ClassTrace.Function = "JobAttach";

                // Logged at verbose level with dwSize rather than the buffer contents, and flushed
                // before the request is sent.
                ClassTrace.TraceVerbose(string.Format(
                    "Input params: JobId=[{0}], Position=[{1}], Type=[{2}], BufSize=[{3}], Desc=[{4}]",
                    dwJobId, nPosition, szType, dwSize, szDescription));
                ClassTrace.Flush();

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Buff and dwSize are forwarded separately as given, so the size sent is the
                    // caller's dwSize, not Buff.Length.
                    JobAttachWorkItem workItem = new JobAttachWorkItem(wsFaxSrvAPI, dwJobId, nPosition,
                        szType, Buff, dwSize, szDescription);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.JobAttach(dwJobId, nPosition, szType, Buff, dwSize, szDescription, out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool GetServerForms(ref string forms, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetServerForms");
            try
            {
                ClassTrace.Function = "GetServerForms";

                // The direct branch passes this copy by ref and writes it back to forms only on
                // success, so a failed direct call leaves the caller's string as it was.
                string szTempForms = forms;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The work item starts from the caller's forms value, and its forms result is
                    // copied back whatever RetVal is.
                    GetServerFormsWorkItem workItem = new GetServerFormsWorkItem(wsFaxSrvAPI, forms);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    forms = workItem.forms;
                }
                else
                {
                    retVal = wsFaxSrvAPI.GetServerForms(ref szTempForms, out ErrorCode);
                    if (retVal)
                    {
                        forms = szTempForms;
                    }
                }
               
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool GetOwnMSNs(ref string szMSN, uint dwItemId,
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetOwnMSNs");
            try
            {
                ClassTrace.Function = "GetOwnMSNs";

                // Copy of the caller's MSN string; both branches update the copy and it is written
                // back to szMSN only after a successful call.
                string szTempszMSN = szMSN;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The copy and dwItemId go in, and the work item's szMSN replaces the copy
                    // afterwards.
                    GetOwnMSNsWorkItem workItem = new GetOwnMSNsWorkItem(wsFaxSrvAPI, szTempszMSN, dwItemId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    szTempszMSN = workItem.szMSN;
                }
                else
                {
                    retVal = wsFaxSrvAPI.GetOwnMSNs(ref szTempszMSN, dwItemId, out ErrorCode);
                }
               
                // On failure szMSN keeps the value the caller passed in.
                if (retVal)
                {
                    szMSN = szTempszMSN;
                }
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool GetServerTransmitReportingRestrictions(ref uint dwFlags,
            out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetServerTransmitReportingRestrictions");
            try
            {
                ClassTrace.Function = "GetServerTransmitReportingRestrictions";

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The work item takes no input, so the caller's incoming dwFlags is never
                    // sent; both branches overwrite it with the server's value.
                    GetServerTransmitReportingRestrictionsWorkItem workItem =
                        new GetServerTransmitReportingRestrictionsWorkItem(wsFaxSrvAPI);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    dwFlags = workItem.dwFlags;
                }
                else
                {
                    // The ref parameter is passed on as out here, which is why its value on entry
                    // is discarded.
                    retVal = wsFaxSrvAPI.GetServerTransmitReportingRestrictions(out dwFlags, out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		

        public bool JobGetFaxHeader(uint dwJobId, out WSFaxSrvAPI.TFaxHeader pHeader, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobGetFaxHeader");
            try
            {
                ClassTrace.Function = "JobGetFaxHeader";

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // One job id in; RetVal, ErrorCode and FaxHeader are read from the work item
                    // afterwards.
                    JobGetFaxHeaderWorkItem workItem = new JobGetFaxHeaderWorkItem(wsFaxSrvAPI, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    pHeader = workItem.FaxHeader;
                }
                else
                {
                    // The header comes back through pHeader, which reaches the caller whatever
                    // retVal says.
                    retVal = wsFaxSrvAPI.JobGetFaxHeader(dwJobId, out pHeader, out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool JobSetFaxContents(uint dwJobId, WSFaxSrvAPI.TFaxHeader Header, string szText, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobSetFaxContents");
            try
            {
                ClassTrace.Function = "JobSetFaxContents";

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Header and text are sent together for one job; only the result and ErrorCode
                    // come back.
                    JobSetFaxContentsWorkItem workItem = new JobSetFaxContentsWorkItem(wsFaxSrvAPI, dwJobId,
                        Header, szText);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.JobSetFaxContents(dwJobId, Header, szText, out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		



        public bool GetServerInfoNew(out WSFaxSrvAPI.TServerInfoNew ServerInfoNew,
        			out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetServerInfoNew");
            try
            {
                ClassTrace.Function = "GetServerInfoNew";
                // Flushes right after naming the function, before the request starts.
                ClassTrace.Flush();

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The work item takes no input besides the proxy and exposes the result as
                    // ServerInfoNew.
                    GetServerInfoNewWorkItem workItem = new GetServerInfoNewWorkItem(wsFaxSrvAPI);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    ServerInfoNew = workItem.ServerInfoNew;
                }
                else
                {
                    retVal = wsFaxSrvAPI.GetServerInfoNew(out ServerInfoNew, out ErrorCode);
                }

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool EnumJobsNew(string szQueue, string szDestGateway, 
            string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, out int pSize,
            out JobInfoNewEnumList Info, out uint ErrorCode)
        {
            object mutex = MonitorEnter("EnumJobsNew");
            try
            {
                ClassTrace.Function = "EnumJobsNew";

                // Starts as an empty array, and both branches replace it before it is read.
                WSFaxSrvAPI.TJobInfoNew[] info = new WSFaxSrvAPI.TJobInfoNew[0];
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Same filter and paging values as JobEnum; the work item also returns pSize
                    // alongside the job array.
                    EnumJobsNewWorkItem workItem = new EnumJobsNewWorkItem(wsFaxSrvAPI, szQueue,
                        szDestGateway, szDestAddress, dwStatus, nFirstJob, nJobs);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    info = workItem.JobInfosNew;
                    pSize = workItem.pSize;
                }
                else
                {
                    retVal = wsFaxSrvAPI.EnumJobsNew(szQueue, szDestGateway, szDestAddress,
                                dwStatus, nFirstJob, nJobs,
                                out pSize, out info, out ErrorCode);
                }
                if (retVal)
                {
                    Info = new JobInfoNewEnumList(info);
                }
                else
                    Info = new JobInfoNewEnumList(new WSFaxSrvAPI.TJobInfoNew[0]);

                // Size in this trace is Info.Count, the number of wrapped entries, not pSize; on
                // failure it is 0.
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}], Size=[{2}]",
                    retVal, ErrorCode, Info.Count));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool GetJobNew(uint dwJobId, out WSFaxSrvAPI.TJobInfoNew Info, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetJobNew");
            try
            {
                ClassTrace.Function = "GetJobNew";

                // Info starts as null and is then replaced by whichever branch runs.
                Info = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // One job id in; RetVal, ErrorCode and JobInfoNew are read from the work item
                    // afterwards.
                    GetJobNewWorkItem workItem = new GetJobNewWorkItem(wsFaxSrvAPI, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    Info = workItem.JobInfoNew;
                }
                else
                {
                    retVal = wsFaxSrvAPI.GetJobNew(dwJobId, out Info, out ErrorCode);
                }
               
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool SetJobNew(uint dwJobId, WSFaxSrvAPI.TJobInfoNew Info, 
            string szMSN, out uint ErrorCode)
        {
            object mutex = MonitorEnter("SetJobNew");
            try
            {
                ClassTrace.Function = "SetJobNew";

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // The job id, info object and szMSN are passed on as given; only the result
                    // and ErrorCode come back.
                    SetJobNewWorkItem workItem = new SetJobNewWorkItem(wsFaxSrvAPI, dwJobId,
                        Info, szMSN);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                }
                else
                {
                    retVal = wsFaxSrvAPI.SetJobNew(dwJobId, Info, szMSN, out ErrorCode);
                }
               
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool GetJobStatusNew(uint dwJobId, out WSFaxSrvAPI.TJobStatusNew Status, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetJobStatusNew");
            try
            {
                ClassTrace.Function = "GetJobStatusNew";

                // Status starts as null and is then replaced by whichever branch runs.
                Status = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // One job id in; RetVal, ErrorCode and JobStatusNew are read from the work
                    // item afterwards.
                    GetJobStatusNewWorkItem workItem = new GetJobStatusNewWorkItem(wsFaxSrvAPI, dwJobId);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    Status = workItem.JobStatusNew;
                }
                else
                {
                    retVal = wsFaxSrvAPI.GetJobStatusNew(dwJobId, out Status, out ErrorCode);
                }
              
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool GetNumberOfMatchingJobs(string szQueue, string szDestGateway, 
            string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, out int lCount,
            out uint ErrorCode)
        {
            object mutex = MonitorEnter("GetNumberOfMatchingJobs");
            try
            {
                ClassTrace.Function = "GetNumberOfMatchingJobs";

                // lCount is 0 until the service supplies the count; the same filter and paging
                // arguments as EnumJobsNew are sent.
                lCount = 0;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    GetNumberOfMatchingJobsWorkItem workItem = new GetNumberOfMatchingJobsWorkItem(wsFaxSrvAPI,
                        szQueue, szDestGateway, szDestAddress, dwStatus, nFirstJob, nJobs);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    lCount = workItem.lCount;
                }
                else
                {
                    // The count comes back through lCount next to ErrorCode.
                    retVal = wsFaxSrvAPI.GetNumberOfMatchingJobs(szQueue, szDestGateway, szDestAddress,
                                dwStatus, nFirstJob, nJobs, out lCount, out ErrorCode);
                }
                
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public bool JobGetFaxTextNew(uint dwJobId, ref int pSize, out string Text,
            out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobGetFaxTextNew");
            try
            {
                ClassTrace.Function = "JobGetFaxTextNew";

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Unlike JobGetFaxText, the caller's pSize is sent as given and then replaced
                    // by the value the service returns.
                    JobGetFaxTextNewWorkItem workItem = new JobGetFaxTextNewWorkItem(wsFaxSrvAPI,
                        dwJobId, pSize);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    Text = workItem.Text;
                    // The work item exposes the size as pdwSize, which is copied back into the ref
                    // parameter.
                    pSize = workItem.pdwSize;
                }
                else
                {
                    retVal = wsFaxSrvAPI.JobGetFaxTextNew(dwJobId, ref pSize, out Text, out ErrorCode);
                }
                
                
                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}]",
                    retVal, ErrorCode));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool JobEnumAttachmentsNew(uint dwJobId, int nFirstAttachment, 
            int nAttachments, ref int pSize, out JobAttachmentNewEnumList Info, 
					out uint ErrorCode)
        {
            object mutex = MonitorEnter("JobEnumAttachmentsNew");
            try
            {
                ClassTrace.Function = "JobEnumAttachmentsNew";

                WSFaxSrvAPI.TJobAttachmentNew[] attInfos = null;
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // pSize goes in with the caller's value, and the updated value is copied back
                    // afterwards in both branches.
                    JobEnumAttachmentsNewWorkItem workItem = new JobEnumAttachmentsNewWorkItem(wsFaxSrvAPI,
                        dwJobId, nFirstAttachment, nAttachments, pSize);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    attInfos = workItem.AttInfos;
                    pSize = workItem.pSize;
                }
                else
                {
                    retVal = wsFaxSrvAPI.JobEnumAttachmentsNew(dwJobId, nFirstAttachment, nAttachments,
                                    ref pSize, out attInfos, out ErrorCode);
                }
                // A failed call yields a JobAttachmentNewEnumList built from a zero-length array,
                // so the traced Size is then 0.
                if (retVal)
                {
                    Info = new JobAttachmentNewEnumList(attInfos);
                }
                else
                    Info = new JobAttachmentNewEnumList(new WSFaxSrvAPI.TJobAttachmentNew[0]);

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}], Size=[{2}]",
                    retVal, ErrorCode, Info.Count));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool EnumJobsNewClientInV1(string szQueue, string szDestGateway, 
            string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, ref int pSize,
            out JobInfoNewClientInV1EnumList Info, out uint ErrorCode)
        {
            object mutex = MonitorEnter("EnumJobsNewClientInV1");
            try
            {
                ClassTrace.Function = "EnumJobsNewClientInV1";
                WSFaxSrvAPI.TJobInfoNewClientInV1[] infos = null;
                
                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // pSize is sent with the caller's value, as in the direct branch, where it is
                    // passed by ref.
                    EnumJobsNewClientInV1WorkItem workItem = new EnumJobsNewClientInV1WorkItem(wsFaxSrvAPI,
                        szQueue, szDestGateway, szDestAddress, dwStatus, nFirstJob, nJobs, pSize);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    infos = workItem.JobInfosNew;
                    pSize = workItem.pSize;
                }
                else
                {
                    retVal = wsFaxSrvAPI.EnumJobsNewClientInV1(szQueue, szDestGateway, szDestAddress,
                                dwStatus, nFirstJob, nJobs, ref pSize, out infos, out ErrorCode);
                }
                // As in the other enumerations, failure gives an empty
                // JobInfoNewClientInV1EnumList rather than one wrapping the returned array.
                if (retVal)
                {
                    Info = new JobInfoNewClientInV1EnumList(infos);
                }
                else
                    Info = new JobInfoNewClientInV1EnumList(new WSFaxSrvAPI.TJobInfoNewClientInV1[0]);

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}], Size=[{2}]",
                    retVal, ErrorCode, Info.Count));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool EnumJobsNewClientOutV1(string szQueue, string szDestGateway, 
            string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, out int pSize,
            out JobInfoNewClientOutV1EnumList Info, out uint ErrorCode)
        {
            object mutex = MonitorEnter("EnumJobsNewClientOutV1");
            try
            {
                ClassTrace.Function = "EnumJobsNewClientOutV1";
                WSFaxSrvAPI.TJobInfoNewClientOutV1[] infos = null;

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // pSize is out-only in this variant, unlike the InV1 and ArchiveV1 variants,
                    // so the work item receives no size and only reports one back.
                    EnumJobsNewClientOutV1WorkItem workItem = new EnumJobsNewClientOutV1WorkItem(wsFaxSrvAPI,
                        szQueue, szDestGateway, szDestAddress, dwStatus, nFirstJob, nJobs);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    infos = workItem.JobInfosNew;
                    pSize = workItem.pSize;
                }
                else
                {
                    retVal = wsFaxSrvAPI.EnumJobsNewClientOutV1(szQueue, szDestGateway, szDestAddress,
                                    dwStatus, nFirstJob, nJobs,
                                    out pSize, out infos, out ErrorCode);
                }
                // Failure gives an empty JobInfoNewClientOutV1EnumList, and the traced Size is
                // then 0.
                if (retVal)
                {
                    Info = new JobInfoNewClientOutV1EnumList(infos);
                }
                else
                    Info = new JobInfoNewClientOutV1EnumList(new WSFaxSrvAPI.TJobInfoNewClientOutV1[0]);

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}], Size=[{2}]",
                    retVal, ErrorCode, Info.Count));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool EnumJobsNewClientArchiveV1(string szQueue, string szDestGateway, 
            string szDestAddress, uint dwStatus, int nFirstJob, int nJobs, ref int pSize,
            out JobInfoNewClientArchiveV1EnumList Info, out uint ErrorCode)
        {
            object mutex = MonitorEnter("EnumJobsNewClientArchiveV1");
            try
            {
                ClassTrace.Function = "EnumJobsNewClientArchiveV1";
                // Starts as null and, unlike the other enumerations, is itself handed in: by ref
                // to the proxy and as a constructor argument to the work item.
                WSFaxSrvAPI.TJobInfoNewClientArchiveV1[] infos = null;

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    EnumJobsNewClientArchiveV1WorkItem workItem = new EnumJobsNewClientArchiveV1WorkItem(wsFaxSrvAPI,
                        szQueue, szDestGateway, szDestAddress, dwStatus, nFirstJob, nJobs, pSize, infos);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    infos = workItem.JobInfosNew;
                    pSize = workItem.pSize;
                }
                else
                {
                    // Both pSize and infos are passed by ref, so the proxy receives the current
                    // values and may replace either.
                    retVal = wsFaxSrvAPI.EnumJobsNewClientArchiveV1(szQueue, szDestGateway, szDestAddress,
                                    dwStatus, nFirstJob, nJobs, 
                                    ref pSize, ref infos,  out ErrorCode);
                }

                // Failure gives an empty JobInfoNewClientArchiveV1EnumList whatever the proxy left
                // in infos.
                if (retVal)
                {
                    Info = new JobInfoNewClientArchiveV1EnumList(infos);
                }
                else
                    Info = new JobInfoNewClientArchiveV1EnumList(new WSFaxSrvAPI.TJobInfoNewClientArchiveV1[0]);

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}], Size=[{2}]",
                    retVal, ErrorCode, Info.Count));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool EnumInternalNumbers(ref int pSize,
            out InternalNumbersList Info, out uint ErrorCode)
        {
            object mutex = MonitorEnter("EnumInternalNumbers");
            try
            {
                ClassTrace.Function = "EnumInternalNumbers";
                WSFaxSrvAPI.TInternalNumber[] infos = null;

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Only the caller's pSize goes in; the numbers array and the updated size come
                    // back from the work item.
                    EnumInternalNumbersWorkItem workItem = new EnumInternalNumbersWorkItem(wsFaxSrvAPI,
                        pSize);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    infos = workItem.Infos;
                    pSize = workItem.pSize;
                }
                else
                {
                    retVal = wsFaxSrvAPI.EnumInternalNumbers(ref pSize, 
                        out infos, out ErrorCode);
                }

                // Failure yields an InternalNumbersList built from a zero-length array, so the
                // traced Size is then 0.
                if (retVal)
                {
                    Info = new InternalNumbersList(infos);
                }
                else
                    Info = new InternalNumbersList(new WSFaxSrvAPI.TInternalNumber[0]);

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}], Size=[{2}]",
                    retVal, ErrorCode, Info.Count));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
		
        public bool EnumAllPrinters(ref int pSize,
            out PrintersList Info, out uint ErrorCode)
        {
            object mutex = MonitorEnter("EnumAllPrinters");
            try
            {
                ClassTrace.Function = "EnumAllPrinters";
                WSFaxSrvAPI.TPrinter[] infos = null;

                bool retVal;
                if (UseAdditionalTimeoutMechanism)
                {
                    // Only the caller's pSize goes in; the printer array and the updated size come
                    // back from the work item.
                    EnumAllPrintersWorkItem workItem = new EnumAllPrintersWorkItem(wsFaxSrvAPI, pSize);
                    workItem.EnqueueAndWait(true);

                    retVal = workItem.RetVal;
                    ErrorCode = workItem.ErrorCode;
                    infos = workItem.Infos;
                    pSize = workItem.pSize;
                }
                else
                {
                    retVal = wsFaxSrvAPI.EnumAllPrinters(ref pSize, 
                        out infos, out ErrorCode);
                }
                // Failure yields an empty PrintersList rather than one wrapping the returned
                // array.
                if (retVal)
                {
                    Info = new PrintersList(infos);
                }
                else
                    Info = new PrintersList(new WSFaxSrvAPI.TPrinter[0]);

                ClassTrace.TraceInfo(string.Format("ret=[{0}], ErrorCode=[{1}], Size=[{2}]",
                    retVal, ErrorCode, Info.Count));
                ClassTrace.Flush();

                return retVal;
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }

        public void CheckFeatureList(int UserID, FeatureList featureList)
        {
            // Returns nothing; the results are written straight into the featureList the caller
            // passed in.
            object mutex = MonitorEnter("CheckFeatureList");
            try
            {
                // Every entry is first marked disabled and unlicensed, so a feature the service
                // does not report back stays off.
                featureList.SetEnabled(false);
                featureList.SetLicensed(false);

                // The feature list is converted to the service's array form, which is sent in and
                // filled by the service.
                WSFaxSrvAPI.TFeature[] wsFeatureList = featureList.asWSFaxSrvAPIFeatureList();
                
                if (UseAdditionalTimeoutMechanism)
                {
                    FillFeatureListWorkItem workItem = new FillFeatureListWorkItem(wsFaxSrvAPI, UserID, wsFeatureList);
                    workItem.EnqueueAndWait(true);

                    wsFeatureList = workItem.FeatureList;
                }
                else
                {
                    // Passed by ref, so the proxy may hand back a different array; the loop below
                    // reads whichever array comes back.
                    wsFaxSrvAPI.FillFeatureList(UserID, ref wsFeatureList);
                }

                // Each returned entry updates the featureList item with the same Feature key,
                // copying both flags. For example, if the service returns one feature with Enabled
                // true and Licensed false, that feature ends up enabled but unlicensed and every
                // other one stays off.
                foreach (WSFaxSrvAPI.TFeature wsFeature in wsFeatureList)
                {
                    featureList[wsFeature.Feature].Enabled = wsFeature.Enabled;
                    featureList[wsFeature.Feature].Licensed = wsFeature.Licensed;
                }
            }
            catch (System.Exception caught)
            {
                // Watch for SoapException and convert to type exception
                throw SSoapException.getException(caught, ClassTrace);
            }
            finally
            {
                MonitorExit(mutex);
            }
        }
        #endregion API Facade Methods

        #region Specialized processing

        public override void Dispose()
        {
            // Delegates entirely to the base class; this override adds no cleanup of its own.
            base.Dispose();
        }

        #endregion Specialized processing
    }
}
