/*
 * Keeps, per user and device session, the status of each line and of each mapped phone number, and
 * sends changes to the phone client facade from a background worker thread. Callers pass line
 * states to PublicateLineState while holding a lock on the manager. That method finds or builds a
 * DeviceNumberStateManager, which reads the user's number mappings, folds the line states into one
 * status per number and one busy flag per device, and enqueues an IStatusAction whenever either
 * result changes. The worker thread, started by the constructor, drains the synchronized queue and
 * makes each action's server call, so the status calls run off the caller's thread. Stop ends the
 * worker, and Clear and ResetPublicatedLines drop device state so that it is rebuilt from scratch.
 */
namespace TorveRia.Proxies.PhoneClient
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading;

    using TorveRia.WSPhoneClientFacade;
    using TorroTia.Tracing;

    internal class NumberStateClientManager
    {
        /// <summary>
        /// Shared trace source; the nested classes also log through it.
        /// </summary>
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLibNumberState, typeof(NumberStateClientManager));

        /// <summary>
        /// A unit of work queued by AddAction and run on the worker thread; if ProcessAction
        /// throws, the worker traces the error and moves on to the next action.
        /// </summary>
        internal interface IStatusAction
        {
            void ProcessAction();
        }

        /// <summary>
        /// Sends the full status list of every mapped number of one device session in a single
        /// call.
        /// </summary>
        internal class SetNumberStatusAction : IStatusAction
        {
            private int m_iUserID;
            private string m_sDeviceSessionID;
            /// <summary>
            /// The list is built fresh for each action by AggregateAndSignalNumberStatus, so later
            /// changes to the manager's maps do not alter what this action sends.
            /// </summary>
            private List<TNumberStatus> m_lNumberStatus;
            private PhoneClientFacade m_Client;

            public SetNumberStatusAction(PhoneClientFacade client, int iUserID, string sDeviceSessionID, List<TNumberStatus> lNumberStatus)
            {
                m_Client = client;
                m_iUserID = iUserID;
                m_sDeviceSessionID = sDeviceSessionID;
                m_lNumberStatus = lNumberStatus;
            }

            public void ProcessAction()
            {
                // The list is turned into an array only when the worker runs the action.
                m_Client.SetUserPhonenumberAvailableStates(m_iUserID, m_sDeviceSessionID, m_lNumberStatus.ToArray());
            }

            /// <summary>
            /// Used in the AddAction trace and in the worker's failure trace; the status list is
            /// left out.
            /// </summary>
            public override string ToString()
            {
                return String.Format("SetNumberStatusAction: {0}, {1}", m_iUserID, m_sDeviceSessionID);
            }
        }

        /// <summary>
        /// Sends the aggregated busy flag of one device session.
        /// </summary>
        internal class SetBusyLineInfoAction : IStatusAction
        {
            private readonly int m_iUserID;
            private readonly string m_sDeviceSessionID;
            private readonly bool value;
            private PhoneClientFacade m_Client;

            public SetBusyLineInfoAction(PhoneClientFacade client, int iUserID, string sDeviceSessionID, bool value)
            {
                m_Client = client;
                m_iUserID = iUserID;
                m_sDeviceSessionID = sDeviceSessionID;
                this.value = value;
            }

            public void ProcessAction()
            {
                m_Client.SetBusyLineInfo(m_iUserID, m_sDeviceSessionID, this.value);
            }

            public override string ToString()
            {
                return string.Format("SetBusyLineInfoAction: {0}, {1}, {2}", this.m_iUserID, this.m_sDeviceSessionID, value);
            }
        }

        /// <summary>
        /// Holds the line and number state for one user and device session, and decides when the
        /// server must be told about a change.
        /// </summary>
        internal class DeviceNumberStateManager
        {
            private NumberStateClientManager m_NumberStateClientManager;
            private int m_iUserID;
            public string m_sDeviceSessionID;

            /// <summary>
            /// Maps a number to the status of each line that currently applies to it; number keys
            /// ignore case.
            /// </summary>
            private Dictionary<string, Dictionary<int, ENumberStatus>> m_NumberLineStatusMap;
            /// <summary>
            /// Last status sent per mapped number; only its keys are ever aggregated and sent.
            /// </summary>
            private Dictionary<string, ENumberStatus> m_NumberStatusList;
            /// <summary>
            /// Last status per line regardless of number; only this map feeds the busy flag.
            /// </summary>
            private Dictionary<int, ENumberStatus> m_LineStatusList;
            private List<string> m_GroupNumberList;
            private List<string> m_UserNumberList;
            /// <summary>
            /// Makes the first aggregation send the full list even when no number changed, so the
            /// server always gets an initial list.
            /// </summary>
            private Boolean m_bFirstTimeDirty;
            /// <summary>
            /// Stays null until the first busy aggregation, so that first run always sends.
            /// </summary>
            private Boolean? lastBusyLineInfoValue;
            /// <summary>
            /// True once the number mappings were read from the server.
            /// </summary>
            internal Boolean m_bMappingsRead;

            /// <summary>
            /// Reads the mappings through the facade on the calling thread; the caller holds its
            /// lock meanwhile.
            /// </summary>
            internal DeviceNumberStateManager(NumberStateClientManager cNumberStateClientManager, int iUserID, string sDeviceSessionID)
            {
                m_NumberStateClientManager = cNumberStateClientManager;
                m_sDeviceSessionID = sDeviceSessionID;

                m_NumberLineStatusMap = new Dictionary<string, Dictionary<int, ENumberStatus>>(StringComparer.InvariantCultureIgnoreCase);
                m_LineStatusList = new Dictionary<int, ENumberStatus>();
                m_NumberStatusList = new Dictionary<string, ENumberStatus>(StringComparer.InvariantCultureIgnoreCase);
                m_GroupNumberList = new List<string>();
                m_UserNumberList = new List<string>();

                m_bFirstTimeDirty = true;

                lastBusyLineInfoValue = null;

                m_iUserID = iUserID;
                // A failed read is traced and leaves no numbers; the owner builds a new manager on
                // the next update, which reads the mappings again.
                try
                {
                    ClassTrace.TraceInfo("ctor", "Reading Number mappings for user {0}", iUserID);
                    PhoneClientFacade cClient = m_NumberStateClientManager.m_LibManager.GetPhoneClientFacade();

                    UserNumberMappingViewPrimaryCollection cNumberMappings = cClient.GetUserAndGroupMappings(m_iUserID);
                    foreach (UserNumberMappingViewEntry cEntry in cNumberMappings)
                    {
                        // Every mapped number starts as Disabled; a number that is listed twice
                        // keeps one status entry but is added to its list twice.
                        m_NumberStatusList[cEntry.InternalNumber] = ENumberStatus.Disabled;
                        // The GroupNumber flag decides which list the number joins, and so which
                        // flag in PublicateLineState reaches it.
                        if (cEntry.GroupNumber)
                        {
                            m_GroupNumberList.Add(cEntry.InternalNumber);
                        }
                        else
                        {
                            m_UserNumberList.Add(cEntry.InternalNumber);
                        }
                    }
                    // Set only after the whole loop, so a failure midway leaves it false and the
                    // owner replaces this manager on the next update.
                    m_bMappingsRead = true;
                }
                catch (Exception ex)
                {
                    ClassTrace.TraceError("ctor", "Reading Number mappings failed with {0}", ex.Message);
                }
            }

            /// <summary>
            /// Records one line's status and the numbers it applies to, then recomputes the busy
            /// flag and the per-number statuses.
            /// </summary>
            internal void PublicateLineState(int iLineID, Boolean bAllNumbers, Boolean bGroupNumbers, string strNumber,
                                             ENumberStatus status)
            {
                // Stored before the number handling, so the busy flag counts this line even when
                // it applies to no number.
                m_LineStatusList[iLineID] = status;

                this.AggregateAndSignalBusyLineInfo();

                // Store line status
                foreach (string number in m_NumberStatusList.Keys)
                {
                    if (m_NumberLineStatusMap.ContainsKey(number))
                    {
                        m_NumberLineStatusMap[number].Remove(iLineID);
                    }
                }
                // With both flags set, every user number and every group number gets this line's
                // status.
                if (bAllNumbers && bGroupNumbers)
                {
                    // Store line status to each user Number
                    foreach (string number in m_UserNumberList)
                    {
                        if (!m_NumberLineStatusMap.ContainsKey(number))
                        {
                            m_NumberLineStatusMap[number] = new Dictionary<int, ENumberStatus>(3);
                        }
                        m_NumberLineStatusMap[number][iLineID] = status;
                    }
                    // Store line status to each Group Number
                    foreach (string number in m_GroupNumberList)
                    {
                        if (!m_NumberLineStatusMap.ContainsKey(number))
                        {
                            m_NumberLineStatusMap[number] = new Dictionary<int, ENumberStatus>(3);
                        }
                        m_NumberLineStatusMap[number][iLineID] = status;
                    }
                }
                else if (bAllNumbers)
                {
                    // Store line status to each user Number
                    foreach (string number in m_UserNumberList)
                    {
                        if (!m_NumberLineStatusMap.ContainsKey(number))
                        {
                            m_NumberLineStatusMap[number] = new Dictionary<int, ENumberStatus>(3);
                        }
                        m_NumberLineStatusMap[number][iLineID] = status;
                    }
                }
                else if (bGroupNumbers)
                {
                    // Store line status to each Group Number
                    foreach (string number in m_GroupNumberList)
                    {
                        if (!m_NumberLineStatusMap.ContainsKey(number))
                        {
                            m_NumberLineStatusMap[number] = new Dictionary<int, ENumberStatus>(3);
                        }
                        m_NumberLineStatusMap[number][iLineID] = status;
                    }
                }
                else if (!String.IsNullOrEmpty(strNumber))
                {
                    // Store line status only to this number
                    if (!m_NumberLineStatusMap.ContainsKey(strNumber))
                    {
                        // A number outside the mappings is stored here too, but aggregation visits
                        // only mapped numbers, so its status never reaches the server.
                        m_NumberLineStatusMap[strNumber] = new Dictionary<int, ENumberStatus>(3);
                    }
                    m_NumberLineStatusMap[strNumber][iLineID] = status;
                }

                // When no flag is set and strNumber is empty, the line has just been removed from
                // every number, so this run can drop numbers back to Disabled.
                AggregateAndSignalNumberStatus();
            }

            /// <summary>
            /// Computes each mapped number's status from its lines and enqueues the complete list
            /// when any number changed, or on the first call.
            /// </summary>
            private void AggregateAndSignalNumberStatus()
            {
                // Aggregate number status from all lines
                Dictionary<string, ENumberStatus> numberStatusChangesMap =
                    new Dictionary<string, ENumberStatus>(StringComparer.InvariantCultureIgnoreCase);

                foreach (string number in m_NumberStatusList.Keys)
                {
                    ClassTrace.TraceInfo("AggAndSigNumberStatus", "Check Number {0}, Old status {1}", number, this.m_NumberStatusList[number]);
                    // A Free line beats everything, a Busy or Alerted line gives Busy, and other
                    // statuses leave Disabled; e.g. lines {1: Busy, 2: Free} give Free, {1:
                    // Alerted, 2: Disabled} give Busy, and an empty line map gives Disabled.
                    ENumberStatus newNumberStatus = ENumberStatus.Disabled;
                    // A number with no line map is never compared, so it keeps its stored status;
                    // once a line was stored for it, the map stays, even when empty.
                    if (m_NumberLineStatusMap.ContainsKey(number))
                    {
                        foreach (int iLineID in m_NumberLineStatusMap[number].Keys)
                        {
                            ClassTrace.TraceInfo("AggAndSigNumberStatus", "Number {0} on Line {1} is {2}", number, iLineID, m_NumberLineStatusMap[number][iLineID]);
                            if (m_NumberLineStatusMap[number][iLineID] == ENumberStatus.Free)
                            {
                                // Next state must be Free
                                newNumberStatus = ENumberStatus.Free;
                            }
                            else if (m_NumberLineStatusMap[number][iLineID] == ENumberStatus.Busy || m_NumberLineStatusMap[number][iLineID] == ENumberStatus.Alerted)
                            {
                                // Correct if disabled or Busy
                                if (newNumberStatus != ENumberStatus.Free)
                                {
                                    newNumberStatus = ENumberStatus.Busy;
                                }
                            }
                        }
                        if (m_NumberStatusList[number] != newNumberStatus)
                        {
                            ClassTrace.TraceInfo("AggAndSigNumberStatus", "Number {0} has changed status to {1}", number, newNumberStatus);
                            // Changes are collected here and applied after the loop so that
                            // m_NumberStatusList is not written while its keys are being
                            // enumerated.
                            numberStatusChangesMap.Add(number, newNumberStatus);
                        }
                    }
                    ClassTrace.TraceVerbose("AggAndSigNumberStatus", "Status of Number {0} is {1}", number, newNumberStatus);
                }
                // Store all number status changes
                if (m_bFirstTimeDirty || numberStatusChangesMap.Count > 0)
                {
                    m_bFirstTimeDirty = false;
                    ClassTrace.TraceInfo("AggAndSigNumberStatus", "Changed number states will be send to PresMgr");
                    foreach (string number in numberStatusChangesMap.Keys)
                    {
                        m_NumberStatusList[number] = numberStatusChangesMap[number];
                    }
                    // The action carries every mapped number, not only the changed ones.
                    List<TNumberStatus> lNumberStatus = new List<TNumberStatus>(m_NumberStatusList.Count);
                    foreach (string number in m_NumberStatusList.Keys)
                    {
                        TNumberStatus state = new TNumberStatus();
                        state.eStatus = m_NumberStatusList[number];
                        state.sNumber = number;
                        lNumberStatus.Add(state);
                    }
                    // Enqueued rather than called, so the server call runs on the worker thread.
                    m_NumberStateClientManager.AddAction(new SetNumberStatusAction(
                            m_NumberStateClientManager.m_LibManager.GetPhoneClientFacade(), m_iUserID,
                            m_sDeviceSessionID, lNumberStatus));
                }
            }

            /// <summary>
            /// The busy flag is true when any line is Busy; Alerted and Free lines do not count,
            /// e.g. lines {1: Alerted, 2: Free} give false.
            /// </summary>
            private void AggregateAndSignalBusyLineInfo()
            {
                var sb = new StringBuilder();

                Boolean newBusyLineInfoValue = false;
                foreach (int iLineID in this.m_LineStatusList.Keys)
                {
                    sb.AppendLine(String.Format("Line {0} state: {1}",
                        iLineID, this.m_LineStatusList[iLineID].ToString()));

                    if (this.m_LineStatusList[iLineID] == ENumberStatus.Busy)
                    {
                        newBusyLineInfoValue = true;
                        // The loop stops at the first Busy line, so the traced block lists lines
                        // only up to that one.
                        break;
                    }
                }

                sb.AppendLine($"New aggregated state is busy {newBusyLineInfoValue}, last was {this.lastBusyLineInfoValue}");
                NumberStateClientManager.ClassTrace.TraceInfo("AggAndSigBusyLineInfo", "UserID: {0}, DeviceSession: {1}", m_iUserID, this.m_sDeviceSessionID);
                STrace.WriteBlock(NumberStateClientManager.ClassTrace, System.Diagnostics.TraceLevel.Info, sb.ToString());

                // Sends only on the first call or when the flag flips, e.g. Busy followed by Busy
                // sends nothing.
                if (!this.lastBusyLineInfoValue.HasValue || this.lastBusyLineInfoValue.Value != newBusyLineInfoValue)
                {
                    this.lastBusyLineInfoValue = newBusyLineInfoValue;

                    NumberStateClientManager.ClassTrace.TraceInfo("AggregateAndSignalBusyLineInfo", "UserID: {0}, DeviceSession: {1}: Sending(value: {2})", m_iUserID, this.m_sDeviceSessionID, lastBusyLineInfoValue);

                    m_NumberStateClientManager.AddAction(new SetBusyLineInfoAction(
                        m_NumberStateClientManager.m_LibManager.GetPhoneClientFacade(), m_iUserID, this.m_sDeviceSessionID,
                        this.lastBusyLineInfoValue.Value));
                }
            }
        }

        /// <summary>
        /// Set by Stop and read by the worker loop.
        /// </summary>
        private Boolean m_Stop;
        /// <summary>
        /// Synchronized wrapper, so AddAction callers and the worker thread can enqueue and dequeue
        /// at the same time.
        /// </summary>
        private Queue m_Queue;
        /// <summary>
        /// Set by AddAction and Stop to wake the worker.
        /// </summary>
        protected AutoResetEvent m_WaitEvent;
        private Thread m_WorkerThread;
        private LibManager m_LibManager;
        /// <summary>
        /// One state manager per user and device session; touched only under lock(this).
        /// </summary>
        private Dictionary<DeviceKey, DeviceNumberStateManager> m_DeviceList;

        #region Constructors
        
        internal NumberStateClientManager(LibManager libManager)
        {
            m_Queue = Queue.Synchronized(new Queue(10));
            m_Stop = false;
            m_WaitEvent = new AutoResetEvent(false);
            m_WorkerThread = null;
            m_LibManager = libManager;
            m_DeviceList = new Dictionary<DeviceKey, DeviceNumberStateManager>();

            // The worker starts in the constructor, so actions can be queued at once.
            _Start();
        }

        #endregion

        private void _Start()
        {
            ClassTrace.TraceInfo("_Start", "()");

            m_Stop = false;

            m_WorkerThread = new Thread(new ThreadStart(worker));
            m_WorkerThread.Name = "NumberStateClientManager.Worker";
            m_WorkerThread.Start();
        }


        /// <summary>
        /// Pending actions are discarded and the worker is woken; it leaves its loop after the
        /// current pass, and an action that is already running still completes.
        /// </summary>
        internal void Stop()
        {
            ClassTrace.TraceInfo("Stop", "()");

            m_Stop = true;
            m_Queue.Clear();
            m_WaitEvent.Set();
        }

        private void worker()
        {
            ClassTrace.TraceInfo("worker", "starting");

            do
            {
                try
                {
                    ClassTrace.TraceVerbose("worker", "outer loop");
                    // Waits only when there is nothing to do; the 100000 ms timeout makes the loop
                    // check the queue again at least every 100 seconds even without a signal.
                    if ((m_Queue.Count == 0) && !m_Stop)
                    {
                        ClassTrace.TraceVerbose("worker", "Start Waiting");
                        m_WaitEvent.Reset();
                        m_WaitEvent.WaitOne(100000, false);
                        ClassTrace.TraceVerbose("worker", "Stop Waiting");
                    }

                    // Drains all queued actions before waiting again; a failing action is traced
                    // and the rest still run.
                    while (m_Queue.Count > 0)
                    {
                        ClassTrace.TraceVerbose("worker", "innerloop: Queue size {0}", m_Queue.Count);
                        IStatusAction cAction = (IStatusAction)m_Queue.Dequeue();
                        try
                        {
                            cAction.ProcessAction();
                        }
                        catch (Exception e)
                        {
                            ClassTrace.TraceError("worker", "action failed: {0}, {1}", cAction.ToString(), e.Message);
                            ClassTrace.TraceException(e, true);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors outside an action are traced and the loop carries on; the stack trace
                    // is written only at verbose level.
                    ClassTrace.TraceError("worker", "Error in Queue management: {0}", e.Message);
                    if (ClassTrace.TraceSwitch.TraceVerbose)
                    {
                        ClassTrace.TraceException(e, true);
                    }
                }
            } while (!m_Stop);

            ClassTrace.TraceInfo("worker", "stopped");
        }

        /// <summary>
        /// A null action is ignored; otherwise the event wakes a waiting worker.
        /// </summary>
        private void AddAction(IStatusAction action)
        {
            if (action != null)
            {
                ClassTrace.TraceInfo("AddAction", "{0}", action.ToString());
                m_Queue.Enqueue(action);
                m_WaitEvent.Set();
            }
        }

        /// <summary>
        /// Takes the same lock as ResetPublicatedLines and PublicateLineState.
        /// </summary>
        internal void Clear()
        {
            lock (this)
            {
                m_DeviceList.Clear();
                // Queued actions are dropped as well, so nothing more is sent for the removed
                // devices.
                m_Queue.Clear();
            }
        }

        /// <summary>
        /// Dropping the manager makes the next PublicateLineState for this key build a fresh one,
        /// which reads the mappings again and, with its first-time flags set, resends the full
        /// number list and the busy flag.
        /// </summary>
        internal void ResetPublicatedLines(string sDeviceSessionID, int iUserID)
        {
            lock (this)
            {
                DeviceKey cKey = new DeviceKey(iUserID, sDeviceSessionID);
                if (m_DeviceList.ContainsKey(cKey))
                {
                    m_DeviceList.Remove(cKey);
                }
            }
        }

        /// <summary>
        /// Store line state of all concentrated numbers
        /// </summary>
        internal void PublicateLineState(string sDeviceSessionID, int iUserID, int iLineID, Boolean bAllNumbers, Boolean bAllGroupNumbers, string strNumbers, ENumberStatus eStatus)
        {
            lock (this)
            {
                DeviceKey cKey = new DeviceKey(iUserID, sDeviceSessionID);
                // A manager whose mapping read failed is replaced, so the read is tried again on
                // each update until it succeeds.
                if (!m_DeviceList.ContainsKey(cKey) || !m_DeviceList[cKey].m_bMappingsRead)
                {
                    // Built under the lock, so the mapping read blocks other callers of these
                    // methods until it returns.
                    m_DeviceList[cKey] = new DeviceNumberStateManager(this, iUserID, sDeviceSessionID);
                }
                m_DeviceList[cKey].PublicateLineState(iLineID, bAllNumbers, bAllGroupNumbers, strNumbers, eStatus);
            }
        }
    }
}
