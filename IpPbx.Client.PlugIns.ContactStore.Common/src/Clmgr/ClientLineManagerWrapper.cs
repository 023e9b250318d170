/*
 * Wraps one line manager COM object, created in the constructor, and exposes its lines, settings
 * and notifications to managed callers. Line lookups return COM line references that the caller
 * owns and must pass to ReleaseLine. GetLineState, GetLineDetails, Dial and the event-argument
 * builder release their own references in finally blocks. Raw notifications arrive at
 * ClmgrOnLineMgrNotification as a message code and an integer parameter. Some become typed events
 * that carry snapshot data read from the line, and most are then passed on unchanged through
 * OnLineMgrNotification. Dispose detaches the handler and releases the COM references, after which
 * the wrapper holds no line manager.
 */
using System;
using IpPbx.CLMgrLib;
using System.Runtime.InteropServices;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Clmgr
{
    public class ClientLineManagerWrapper : IDisposable  
    {
        #region -- Events --
        /// <summary>
        /// Raised with the registration state cast from the notification parameter; this message
        /// returns early, so the raw notification event is not raised for it.
        /// </summary>
        public event EventHandler<ClmgrShutdownEventArgs> OnSipRegistrationStateChanged;
        /// <summary>
        /// Carries the raw notification parameter unchanged as its int argument.
        /// </summary>
        public event EventHandler<int> OnUserDataChanged;
        public event EventHandler OnClientShutDownRequest;
        public event EventHandler OnLineCountChanged;
        /// <summary>
        /// Handlers receive a line snapshot whose line id comes from the low byte of the
        /// notification parameter.
        /// </summary>
        public event EventHandler<ClmgrLineEventArgs> OnLineDetailsChanged;
        public event EventHandler<ClmgrLineEventArgs> OnLineStateChanged;
        /// <summary>
        /// Raw pass-through of the message code and parameter, raised after any typed event except
        /// for the messages that return early in ClmgrOnLineMgrNotification.
        /// </summary>
        public event IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler OnLineMgrNotification;
        #endregion

        #region -- Fields and Constructor --
        /// <summary>
        /// Kept in a field so Dispose detaches exactly the delegate instance that the constructor
        /// attached.
        /// </summary>
        private readonly IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler clmEventHandler;
        private bool disposed;     
        /// <summary>
        /// This field and the one below are two interface views of the same COM instance created in
        /// the constructor.
        /// </summary>
        private IClientLineMgrDisp clientLineManager;
        private IClientLineMgrEx6 clientLineManagerEx6;

        /// <summary>
        /// Takes the client's line manager and attaches the notification handler.
        /// </summary>
        public ClientLineManagerWrapper()
        {
            // Creating the class instantiates the COM object; both interface fields then refer to
            // this one object.
            var lineManager = new ClientLineMgrClass();
            clientLineManager = lineManager;
            clientLineManagerEx6 = lineManager;
            clmEventHandler = ClmgrOnLineMgrNotification;
            ((IClientLineMgrEventsPub_Event)lineManager).PubOnLineMgrNotification += clmEventHandler;
        }
        #endregion - Fields and Constructor --

        #region -- IDisposable Support --

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // A second call does nothing, and so does a call with disposing false; only the
            // managed path releases the COM references.
            if (disposed || !disposing) return;

            try
            {
                var result = 0;

                if (clientLineManager != null)
                {
                    // The event is detached before the release, because the runtime callable
                    // wrapper can no longer be used once FinalReleaseComObject has run on it.
                    var eventRaiser = clientLineManager as IClientLineMgrEventsPub_Event;
                    if (eventRaiser != null && clmEventHandler != null)
                    {
                        eventRaiser.PubOnLineMgrNotification -= clmEventHandler;
                    }

                    // FinalReleaseComObject drops the wrapper's reference count to zero however
                    // often it was incremented; the returned count is only traced.
                    result = Marshal.FinalReleaseComObject(clientLineManager);
                    Tracer.TraceInformation("VC > ClientLineManagerWrapper > Dispose > clientLineManager COM object > Result: {0}", result);
                }

                if (clientLineManagerEx6 != null)
                {
                    result = Marshal.FinalReleaseComObject(clientLineManagerEx6);
                    Tracer.TraceInformation("VC > ClientLineManagerWrapper > Dispose > clientLineManagerEx6 COM object > Result: {0}", result);
                }
            }
            finally
            {
                // The fields are cleared even if a release throws; in that case disposed stays
                // false and the exception reaches the caller.
                clientLineManager = null;
                clientLineManagerEx6 = null;
                
            }

            disposed = true;
        }
        #endregion

        #region -- Properties Section --

        /// <summary>
        /// This property and the ones below read the COM object on every access; nothing is cached.
        /// </summary>
        public int LineCount => clientLineManager.DispNumberOfLines;

        public string CurrentServer => clientLineManager.DispGetCurrentServer;

        public int DispSelectedLineNumber => clientLineManager.DispSelectedLineNumber;

        /// <summary>
        /// True only when the reported status equals 3; every other status reads as inactive.
        /// </summary>
        public bool IsCloudConnectorActive => clientLineManager.CloudConnectorStatus == 3;
       
        #endregion

        #region -- Public Methods --

        /// <summary>
        /// Returns the line as a ClientLine, or null when the manager returns nothing, the cast
        /// fails or the call throws. A non-null result is owned by the caller and should go back
        /// through ReleaseLine.
        /// </summary>
        public ClientLine GetLine(int lineId)
        {
            try
            {
                var lineObject = clientLineManager.DispGetLine(lineId);
                if (lineObject == null)
                {
                    Tracer.TraceError($"VC > GetLine > Could not get line object for line id {lineId}");
                    return null;
                }

                return (ClientLine)lineObject;
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, $"VC > GetLine > Failed with exception for line id {lineId}");
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetLine, but the result is cast to IClientLine2, the view that offers
        /// GetDetails.
        /// </summary>
        public IClientLine2 GetLine2(int lineId)
        {
            try
            {
                var lineObject = clientLineManager.DispGetLine(lineId);
                if (lineObject == null)
                {
                    Tracer.TraceError($"VC > GetLine2 > Could not get line object for line id {lineId}");
                    return null;
                }

                return (IClientLine2)lineObject;
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, $"VC > GetLine2 > Failed with exception for line id {lineId}");
            }
            return null;
        }

        /// <summary>
        /// Scans line ids from 0 upward and returns the first line whose state is lsInactive,
        /// paired with its id and still referenced for the caller to release. With no inactive
        /// line, a line count of 0, or an exception during the scan, it returns (-1, null).
        /// </summary>
        public (int lineId, ClientLine line) GetFreeLine()
        {
            try
            {
                Tracer.TraceInformation($"VC > GetFreeLine > Line Count: {clientLineManager.DispNumberOfLines}");

                // The line count is reread from the COM object on each pass, so a count change
                // during the scan moves the bound.
                for (var i = 0; i < clientLineManager.DispNumberOfLines; i++)
                {
                    var line = GetLine(i);
                    if (line == null)
                        continue;

                    var lineState = (CLMgrLineStates) line.DispState;
                    Tracer.TraceInformation($"VC > GetFreeLine > Line id: {i} / Line state: {lineState}");

                    // Only lsInactive counts as free; any other state, including a value the enum
                    // does not name, skips the line.
                    if (lineState != CLMgrLineStates.lsInactive)
                        continue;

                    Tracer.TraceInformation($"VC > GetFreeLine > Free line found with line id {i}");
                    return (i, line);
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "VC > GetFreeLine > Failed with exception");
            }

            Tracer.TraceError("VC > GetFreeLine > No free line found");
            return (-1, null);
        }

        /// <summary>
        /// Generic so that either line view can be passed. A null is ignored silently, and any
        /// other type than ClientLine or IClientLine2 is traced and ignored.
        /// </summary>
        public void ReleaseLine<T>(T line)
        {
            if (line == null)
                return;

            if (!(line is ClientLine) && !(line is IClientLine2))
            {
                Tracer.TraceError("VC > ReleaseLine > Invalid object type");
                return;
            }

            try
            {
                // ReleaseComObject lowers the wrapper's count by one and returns the remaining
                // count; a failure is traced, not thrown.
                var releaseState = Marshal.ReleaseComObject(line);
                Tracer.TraceInformation($"VC > ReleaseLine > Line object released (RefCount: {releaseState})");
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "VC > ReleaseLine > Line object could not be released");
            }
        }

        /// <summary>
        /// Fetches the line, reads its state and releases it in a single call; a missing line
        /// yields (CLMgrLineStates)(-1).
        /// </summary>
        public CLMgrLineStates GetLineState(int lineId)
        {
            var lineObj = GetLine(lineId);
            try
            {
                return GetLineState(lineObj);
            }
            finally
            {
                ReleaseLine(lineObj);
            }
        }

        /// <summary>
        /// Reads the state of a line the caller already holds and leaves the release to the caller.
        /// A null line gives (CLMgrLineStates)(-1), the same sentinel Dial returns on failure.
        /// </summary>
        public CLMgrLineStates GetLineState(ClientLine line)
        {
            if (line == null) return (CLMgrLineStates)(-1);
            return (CLMgrLineStates)line.DispState;
        }

        /// <summary>
        /// Unlike the other lookups, this throws ArgumentException when the line cannot be
        /// obtained. Exceptions from GetDetails also propagate, but the line is released either
        /// way.
        /// </summary>
        public CLMgrLineDetails GetLineDetails(int lineId)
        {
            var line = GetLine2(lineId);            
            if (line == null)
            {
                throw new ArgumentException("VC > GetLineDetails > Line object could not be received");
            }

            try
            {
                line.GetDetails(out var details);
                return details;
            }
            finally
            {
                ReleaseLine(line);
            }
        }

        /// <summary>
        /// Checks the state of the currently selected line. The nine states listed count as active;
        /// anything else, including the -1 sentinel for a missing line, gives false. For example, a
        /// selected line in lsOnHold returns true.
        /// </summary>
        public bool IsSelectedLineActive()
        {
            var selectedLineId = clientLineManager.DispSelectedLineNumber;
            var lineState = GetLineState(selectedLineId);
         
            try
            {
                switch (lineState)
                {
                    case CLMgrLineStates.lsRinging:
                    case CLMgrLineStates.lsDialing:
                    case CLMgrLineStates.lsAlerting:
                    case CLMgrLineStates.lsKnocking:
                    case CLMgrLineStates.lsActive:
                    case CLMgrLineStates.lsOnHold:
                    case CLMgrLineStates.lsConferenceActive:
                    case CLMgrLineStates.lsConferenceOnHold:
                    case CLMgrLineStates.lsDirectCall:
                        Tracer.TraceInformation($"VC > IsSelectedLineActive > True (Line: {selectedLineId})");
                        return true;
                    default:
                        Tracer.TraceInformation($"VC > IsSelectedLineActive > False (Line: {selectedLineId})");
                        break;
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, $"VC > IsSelectedLineActive > False (Line: {selectedLineId}) > Exception catched: '{ex.Message}'");
            }

            return false;
        }
        
        /// <summary>
        /// Takes the first free line, goes off hook and dials, and returns the state read right
        /// after DispDial. A missing free line and a failing call both give (-1,
        /// (CLMgrLineStates)(-1)).
        /// </summary>
        public (int lineId, CLMgrLineStates lineState) Dial(string number)
        {
            Tracer.TraceInformation("VC > Dial > Number: '{0}'", number);

            var (lineId, line) = GetFreeLine();
            if (line == null)
            {
                return (-1, (CLMgrLineStates)(-1));
            }

            try
            {
                Tracer.TraceInformation("VC > Dial > Starting call on line {0}", lineId);
                line.DispHookOff();
                line.DispDial(number);

                return (lineId, (CLMgrLineStates) line.DispState);
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "VC > Dial > Failed with exception");
            }
            finally
            {
                // The line from GetFreeLine is released on every path, including the successful
                // return.
                ReleaseLine(line);
            }

            return (-1, (CLMgrLineStates)(-1));           
        }

        /// <summary>
        /// Null, empty or whitespace input gives an empty string without calling the line manager.
        /// Otherwise the number is converted to the canonical type and then passed through
        /// ToolBox.CleanupNumber.
        /// </summary>
        public string GetCanonicalNumber(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
            {
                return string.Empty;
            }

            return ToolBox.CleanupNumber(clientLineManager.DispConvertNumber((uint)ClmgrNumberTypes.NumberTypeCanonical, number));
        }

        /// <summary>
        /// Reads the pairing state through the extended interface; on any exception it reports
        /// CtiSessNone, so a failure looks the same as no session.
        /// </summary>
        public ClmgrCtiSessionStates GetCtiState()
        {
            try
            {
                clientLineManagerEx6.GetCtiPairingState(out var ctiState);
                var state = (ClmgrCtiSessionStates)ctiState;
                Tracer.TraceInformation($"VC > GetCtiState > State: {state}");
                return state;
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "VC > GetCtiState > Failed with exception");
            }
            return ClmgrCtiSessionStates.CtiSessNone;
        }

        /// <summary>
        /// False when the configuration object is absent or is not an IClientConfig; otherwise any
        /// nonzero result counts as licensed.
        /// </summary>
        public bool IsPluginLicensed(string pluginID)
        {
            var clientConfig = clientLineManager.DispClientConfig as IClientConfig;
            return clientConfig != null && clientConfig.IsPluginLicensed(pluginID) != 0;
        }

        /// <summary>
        /// Null when no IClientConfig is available.
        /// </summary>
        public string GetCurrentSkinName()
        {
            var clientConfig = clientLineManager.DispClientConfig as IClientConfig;
            return clientConfig?.CurrentSkin;
        }
        #endregion

        #region -- Protected Methods --

        /// <summary>
        /// Dispatches one raw notification. Registration and shutdown messages raise only their
        /// typed event and return. Line messages first build a snapshot and return with no event
        /// when that fails. Line-count, user-data and unrecognised codes, and line messages with a
        /// built snapshot, go on to the raw OnLineMgrNotification event.
        /// </summary>
        protected void ClmgrOnLineMgrNotification(int msg, int param)
        {
            var clmgrEvent = (ClmgrMessage)msg;
            Tracer.TraceInformation($"VC > ClmgrOnLineMgrNotification > Msg: {clmgrEvent} / Param: {param}");

            switch (clmgrEvent)
            {
                case ClmgrMessage.SipRegistrationStateChanged:
                    OnSipRegistrationStateChanged?.Invoke(this, new ClmgrShutdownEventArgs((ClmgrRegistrationState)param));
                    return;
                case ClmgrMessage.ClientShutDownRequest:
                    OnClientShutDownRequest?.Invoke(this, EventArgs.Empty);
                    return;
                case ClmgrMessage.NumberOfLinesChanged:
                    OnLineCountChanged?.Invoke(this, EventArgs.Empty);
                    break;
                case ClmgrMessage.LineStateChanged:
                    var lineStateEventArgs = GetClmgrLineEventArgs(clmgrEvent, param);
                    if (lineStateEventArgs == null)
                    {
                        Tracer.TraceError("VC > ClmgrOnLineMgrNotification > ClmgrLineEventArgs are null > Ignoring event");
                        return;
                    }
                    OnLineStateChanged?.Invoke(this, lineStateEventArgs);
                    break;
                case ClmgrMessage.LineDetailsChanged:
                    var lineDetailsEventArgs = GetClmgrLineEventArgs(clmgrEvent, param & 0xFF);
                    if (lineDetailsEventArgs == null)
                    {
                        Tracer.TraceError("VC > ClmgrOnLineMgrNotification > ClmgrLineEventArgs are null > Ignoring event");
                        return;
                    }
                    OnLineDetailsChanged?.Invoke(this, lineDetailsEventArgs);
                    break;
                case ClmgrMessage.UserDataChangedMessage:
                    OnUserDataChanged?.Invoke(this, param);
                    break;
            }

            OnLineMgrNotification?.Invoke(msg, param);
        }
        #endregion

        #region -- Private Methods ---

        /// <summary>
        /// Builds a snapshot of the line's state, canonical peer number, direction and call id, and
        /// releases the line in every case. Returns null when the line cannot be fetched or reading
        /// it throws.
        /// </summary>
        private ClmgrLineEventArgs GetClmgrLineEventArgs(ClmgrMessage clmgrEvent, int lineId)
        {
            Tracer.TraceInformation($"VC > GetClmgrLineEventArgs > ClmgrEvent: {clmgrEvent} / Line Id: {lineId}");
            
            var line = GetLine(lineId);
            if (line == null)
            {
                Tracer.TraceError($"VC > GetClmgrLineEventArgs > Line object could not be received for line with id {lineId}");
                return null;
            }

            try
            {
                var state = GetLineState(line);
                var peerNumber = GetCanonicalNumber(line.DispPeerNumber);
                // A DispIsOutgoingCall of 0 marks the call incoming; any nonzero value marks it
                // outgoing.
                var isIncomingCall = line.DispIsOutgoingCall == 0;
                // External is decided only by a leading '+' on the canonical number, so '+1...' is
                // external and an empty peer number is not.
                var isExternalCall = peerNumber.StartsWith("+");

                var args = new ClmgrLineEventArgs(lineId, state, peerNumber, isIncomingCall, isExternalCall, line.DispCallId, clmgrEvent);
                args.Trace("GetClmgrLineEventArgs");
                return args;
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "VC > GetClmgrLineEventArgs > Failed with exception");
            }
            finally
            {
                ReleaseLine(line);
            }

            return null;
        }
        #endregion
    }
}
