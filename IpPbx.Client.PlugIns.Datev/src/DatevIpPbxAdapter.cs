/*
 * Connects the phone client's line manager to the DATEV telephony module over COM. Line events
 * from the client go through OnLineEvent, which finds or creates call data for the line, adds
 * contact details from the list given through SetContactList, and passes the data to
 * HandleDatevCall. HandleDatevCall turns the line state into a DATEV call state and an action, and
 * NotifyDatev sends that action to the module obtained from the running object table. All per-line
 * state lives in lineDataDict, which holds each line's call data and contact list. Initialize must
 * run before any other member, because it subscribes to the events and builds that dictionary;
 * Dispose undoes the subscription and the table registration.
 */
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.Datev.Exceptions;
using IpPbx.Client.PlugIns.Datev.Models;
using IpPbx.Client.PlugIns.Datev.Enums;
using IpPbx.Client.PlugIns.Datev.Utils;
using IpPbx.CLMgrLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace IpPbx.Client.PlugIns.Datev
{
    [ProgId("IpPbx.BuddyAdapter")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("D8CA0C15-8585-494A-93DF-07D706629793")]
    public class DatevIpPbxAdapter : IDatevCtiControl, IDatevCtiHistory, IDisposable
    {
        /// <summary>
        /// Set in Initialize and null before it; it is also the lock object in Dial, so dial and
        /// store steps from two Dial calls cannot interleave.
        /// </summary>
        private ClientLineManagerWrapper clientLineManager;
        private bool isDisposed;
        /// <summary>
        /// Built in Initialize from the line manager and keyed by line number; each entry holds the
        /// call data and contact list for that line. Lookups of unknown lines throw DatevException
        /// in several methods and return null or false in others.
        /// </summary>
        private DatevAdapterLineInfoDict lineDataDict;
        /// <summary>
        /// Kept only to look up the note text used when several DATEV contacts match, in
        /// AddDatevContactInfo and OnDatevClick.
        /// </summary>
        private string regKeyPath;
        /// <summary>
        /// Read by CreateCallData to decide whether a new call is hidden from DATEV through
        /// IsSkipNotify.
        /// </summary>
        private DatevSettings datevSettings;

        /// <summary>
        /// uint.MaxValue means no registration in the running object table; Dispose unregisters
        /// only for another value and then resets it to the sentinel.
        /// </summary>
        public uint RotRegisterId { get; set; }

        /// <summary>
        /// Looked up in the running object table on every access and not cached, so each
        /// notification in NotifyDatev does a fresh lookup; a failed lookup there is caught with
        /// the notification.
        /// </summary>
        public IDatevCtiNotification DatevTelephony
        {
            get { return RunningObjectTable.GetDatevTelephonyModule(); }
        }

        /// <summary>
        /// Maps a line number to the contact id last chosen through OnDatevClick;
        /// RemoveCallDataFromDictionary drops the entry for a line when its call ends.
        /// </summary>
        public ConcurrentDictionary<int, string> LastDatevClickContactDict { get; set; }

        public DatevIpPbxAdapter()
        {
            // Starts at the "not registered" sentinel so a Dispose without registration skips
            // UnRegisterDatevIpPbxAdapter.
            RotRegisterId = uint.MaxValue;
            LastDatevClickContactDict = new ConcurrentDictionary<int, string>();
        }

        #region Dispose

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The isDisposed guard makes repeated calls no-ops. Each cleanup step has its own try, so
        /// a failed unsubscribe still lets the table unregistration run. Called before Initialize,
        /// the null line manager fails inside the first try and is only traced.
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposed)
            {
                return;
            }

            if (isDisposing)
            {
                try
                {
                    clientLineManager.OnLineDetailsChanged -= OnLineEvent;
                    clientLineManager.OnLineStateChanged -= OnLineEvent;
                }
                catch (Exception e)
                {
                    Tracer.TraceException(e, "Datev > OnLineMgrNotification event could not be unregistered");
                }

                try
                {
                    if (RotRegisterId != uint.MaxValue)
                    {
                        RunningObjectTable.UnRegisterDatevIpPbxAdapter(RotRegisterId);
                    }
                }
                catch (Exception e)
                {
                    Tracer.TraceException(e, "Datev > UnRegisterIpPbxDatevAdapter failed");
                }
                finally
                {
                    // Reset in finally so a second cleanup never unregisters the same id again,
                    // even when the first attempt threw.
                    RotRegisterId = uint.MaxValue;
                }
            }

            isDisposed = true;
        }

        #endregion Dispose

        /// <summary>
        /// Order matters: the settings are stored first, a null line manager throws before any
        /// event is subscribed, both event kinds go to the same handler, and lineDataDict is built
        /// from the same line manager the events come from.
        /// </summary>
        public void Initialize(ClientLineManagerWrapper clmgr, string regKeyPath, DatevSettings datevSettings)
        {
            Tracer.TraceInformation("Datev > Initialize");
            this.regKeyPath = regKeyPath;
            this.datevSettings = datevSettings;

            clientLineManager = clmgr ?? throw new ArgumentException("ClientLineManager object is null");

            clientLineManager.OnLineDetailsChanged += OnLineEvent;
            clientLineManager.OnLineStateChanged += OnLineEvent;

            lineDataDict = new DatevAdapterLineInfoDict(clientLineManager);

            Tracer.TraceInformation("Datev > Initialize > Done");
        }

        #region Control Methods

        /// <summary>
        /// Handles a call started from DATEV. It wraps the COM object in DatevCallData, marks it
        /// offered, dials the number and stores the call data on the dialed line, so later line
        /// events find it through GetCallDataFromDictionary. Every failure is traced and nothing is
        /// reported back, since the method returns void.
        /// </summary>
        public void Dial(object pCallData)
        {
            if (pCallData == null)
            {
                Tracer.TraceError("Datev > Dial > Provided call data from DATEV is null");
                return;
            }

            try
            {
                DatevCallData currentCallData;
                // Objects that are not IDatevCtiData end here with a trace; the original object is
                // written back below so DATEV holds the same CallID that later notifications
                // carry.
                if (pCallData is IDatevCtiData data)
                {
                    currentCallData = new DatevCallData(data);
                    currentCallData.CallState = ENUM_CALLSTATE.eCSOffered;
                    ((IDatevCtiData)pCallData).CallID = currentCallData.CallID;
                }
                else
                {
                    Tracer.TraceError("Datev > Dial > Provided call data from DATEV cannot be casted (IDatevCtiData)");
                    return;
                }

                Tracer.TraceInformation("Datev > Dial > Number: " + currentCallData.CalledNumber);
                // Only this method takes the lock; OnLineEvent and the DATEV notification methods
                // run without it.
                lock (clientLineManager)
                {
                    var (callLine, callLineState) = clientLineManager.Dial(currentCallData.CalledNumber);
                    // A line of -1 means the dial failed; no call data is stored and DATEV gets no
                    // notification.
                    if (callLine == -1)
                    {
                        Tracer.TraceError("Datev > Dial > Failed");
                        return;
                    }

                    currentCallData.LineId = callLine;
                    currentCallData.LineState = callLineState;

                    // A mismatch is only traced; the call data is still stored under the line the
                    // dial returned.
                    if (currentCallData.LineId != clientLineManager.DispSelectedLineNumber)
                    {
                        Tracer.TraceError(string.Format("Datev > Dial > CallLineId {0} and SelectedLineId {1} are not equal", currentCallData.LineId, clientLineManager.DispSelectedLineNumber));
                    }

                    currentCallData.Trace("Dial");
                    AddCallDataToDictionary(currentCallData.LineId, currentCallData);
                }
            }
            catch (Exception e)
            {
                Tracer.TraceException(e, "Datev > Dial > Failed with exception");
            }
        }

        public void Drop(object pCallData)
        {
            Tracer.TraceError("Datev > Drop > Not implemented");
        }

        public void GetCallData(object pCallData)
        {
            Tracer.TraceError("Datev > GetCallData > Not implemented");
        }

        #endregion Control Methods

        #region Notifications from DATEV

        /// <summary>
        /// Sets the note on the line's call data and sends AdressatChanged. An unknown line throws
        /// DatevException; a line without call data returns false. The result is whatever
        /// NotifyDatev returns, so a skipped call or an empty CallID also gives false, and a
        /// still-new call is sent as NewCall.
        /// </summary>
        public bool OnSetDatevCallNote(int lineNumber, string note)
        {
            Tracer.TraceInformation(string.Format("Datev > OnSetDatevCallNote > LineId: {0} / Note: '{1}'", lineNumber, note));

            if (!lineDataDict.TryGetValue(lineNumber, out var lineInfo))
            {
                throw new DatevException(string.Format("No line info for {0}", lineNumber));
            }

            if (lineInfo.CallData == null)
            {
                Tracer.TraceError("Datev > OnSetDatevCallNote > LineInfo CallData is null");
                return false;
            }

            lineInfo.CallData.Note = note;
            return NotifyDatev(ActionType.AdressatChanged, lineInfo.CallData);
        }

        /// <summary>
        /// Replaces the contact list of the line; a later line event reads it in
        /// AddDatevContactInfo, and OnDatevClick reads it in GetAdressatById. Null is stored as is
        /// and both readers treat it as "no contacts". An unknown line throws DatevException.
        /// </summary>
        public void SetContactList(int lineNumber, IList<IContactData> contactDataList)
        {
            // The null check keeps the trace from throwing on Count when no list is given.
            Tracer.TraceInformation("Datev > SetContactList > LineId: {0} / ContactDataList Count: {1}", lineNumber, contactDataList == null ? "null" : contactDataList.Count.ToString());

            if (!lineDataDict.TryGetValue(lineNumber, out var lineInfo))
            {
                throw new DatevException(string.Format("No line info for {0}", lineNumber));
            }

            lineInfo.ContactDataList = contactDataList;
        }

        /// <summary>
        /// Assigns the contact with the given id from the line's contact list to the running call
        /// and pushes it to DATEV. A line with no call data, known or not, throws
        /// DatevNoCallDataFoundException. Calls started from DATEV and unknown ids return false.
        /// SetByDatevClick stops AddDatevContactInfo from replacing the choice on later events, and
        /// clearing IsSkipNotify lets the update reach DATEV even for a call CreateCallData had
        /// hidden.
        /// </summary>
        public bool OnDatevClick(int lineNumber, string contactId)
        {
            Tracer.TraceInformation(string.Format("Datev > OnDatevClick > LineId: {0} / ContactId: '{1}'", lineNumber, contactId));

            //Get Calldata
            DatevCallData callData = GetCallDataFromDictionary(lineNumber);
            if (callData == null)
            {
                throw new DatevNoCallDataFoundException("Datev > OnDatevClick > This feature can only be used during connected calls");
            }

            if (callData.IsCallFromDatev)
            {
                Tracer.TraceWarning("Datev > OnDatevClick > This feature cannot be used for calls that are initiated via DATEV Arbeitsplatz");
                return false;
            }

            //Get Adressat Data
            IContactData adressat = GetAdressatById(lineNumber, contactId);
            if (adressat == null)
            {
                Tracer.TraceError("Datev > OnDatevClick > Contact could not be found for contact id: '{0}'", contactId);
                return false;
            }

            var datevContactData = new DatevContactData(adressat);
            Tracer.TraceInformation("Datev > OnDatevClick > Id: '" + datevContactData.AdressatenId + "' / Name: '" + datevContactData.AdressatenName + "'");

            // Stops the "several contacts found" note from being copied into the call; the
            // comparison ignores case.
            if (string.Equals(datevContactData.Note, Common.GetDatevMultipleContactsFoundNote(regKeyPath), StringComparison.InvariantCultureIgnoreCase))
            {
                callData.Note = string.Empty;
                Tracer.TraceInformation("Datev > OnDatevClick > Note field cleared");
            }
            else
            {
                callData.Note = datevContactData.Note ?? string.Empty;
            }

            callData.AdressatenId = datevContactData.AdressatenId ?? string.Empty;
            callData.Adressatenname = datevContactData.AdressatenName ?? string.Empty;
            callData.DataSource = datevContactData.DataSource;
            callData.SetByDatevClick = true;
            callData.IsSkipNotify = false;

            try
            {
                // Passing true as the name flag makes HandleDatevCall send AdressatChanged for
                // ringing, alerting, busy, active and held lines; on an inactive or dialing line
                // the call is ended and removed instead.
                var lineState = clientLineManager.GetLineState(lineNumber);
                if (HandleDatevCall(lineNumber, lineState, callData, true))
                {
                    Tracer.TraceInformation("Datev > OnDatevClick > Adding contact id to lastDatevClickContactDict: '{0}'", contactId);
                    // Keyed by the currently selected line, which can differ from lineNumber; the
                    // entry is only recorded when the notification succeeded.
                    LastDatevClickContactDict[clientLineManager.DispSelectedLineNumber] = contactId;
                    return true;
                }
            }
            catch (Exception e)
            {
                Tracer.TraceException(e, "Datev > OnDatevClick > GetLineState or HandleDatevCall failed");
            }

            return false;
        }

        #endregion Notifications from DATEV

        #region Call Data Change Handling

        /// <summary>
        /// Handles both detail and state events from the line manager. State events count only
        /// while the CTI session is paired as master or slave; detail events are always processed.
        /// Existing call data is refreshed, otherwise a ringing, active or alerting line starts new
        /// call data. The DATEV step then uses the state carried by the event, while UpdateCallData
        /// and CreateCallData read the line's current state themselves.
        /// </summary>
        private void OnLineEvent(object sender, ClmgrLineEventArgs e)
        {
            Tracer.TraceInformation(string.Format("Datev > OnLineEvent > ClmgrEvent: {0} / Line Id: {1} / Line State: {2}", e.ClmgrEvent, e.LineId, e.LineState));

            if (e.ClmgrEvent == ClmgrMessage.LineStateChanged)
            {
                ClmgrCtiSessionStates ctiState = clientLineManager.GetCtiState();
                if (ctiState != ClmgrCtiSessionStates.CtiSessMasterPaired && ctiState != ClmgrCtiSessionStates.CtiSessSlavePaired)
                {
                    Tracer.TraceInformation("Datev > OnLineEvent > Ignoring LineStateChanged event because client is NOT running in CTI mode");
                    return;
                }

                Tracer.TraceInformation("Datev > OnLineEvent > Processing LineStateChanged event because client is running in CTI mode");
            }

            DatevCallData callData = GetCallDataFromDictionary(e.LineId);

            Tracer.TraceInformation(string.Format("Datev > OnLineEvent > CallData available: {0}", callData != null));

            bool callDataUpdated = false;
            if (callData != null)
            {
                // Only the Adressatenname flag of the returned pair feeds the decision below.
                callDataUpdated = UpdateCallData(e.LineId, ref callData).adressatennameUpdated;
            }
            else
            {
                // Only ringing (incoming) or active/alerting (outgoing) starts tracking a
                // call that has no call data yet; any other state on an untracked line is ignored,
                // so a stray inactive state never creates a record.
                if (e.LineState == CLMgrLineStates.lsRinging)
                {
                    // CreateCallData also stores the new call data on the line, so the next event
                    // for it takes the update branch.
                    callData = CreateCallData(e.LineId, ENUM_DIRECTION.eCallIncoming);
                }
                else if (e.LineState == CLMgrLineStates.lsActive || e.LineState == CLMgrLineStates.lsAlerting)
                {
                    callData = CreateCallData(e.LineId, ENUM_DIRECTION.eCallOutgoing);
                }
            }

            if (callData == null)
            {
                Tracer.TraceInformation("Datev > OnLineEvent > No callData > Ignoring event");
                return;
            }

            // The call data is changed in place; the flag says whether id, name, note or source
            // changed, and it joins the name flag to decide whether DATEV gets AdressatChanged.
            bool contactDataAdded = AddDatevContactInfo(e.LineId, ref callData);

            HandleDatevCall(e.LineId, e.LineState, callData, callDataUpdated || contactDataAdded);
        }

        /// <summary>
        /// Builds and stores call data for a call first seen on a line. An unknown direction throws
        /// ArgumentException. The number is canonicalized and decides whether DATEV sees the call.
        /// Example with auto handover on and internal handover off: a canonical "+123" leaves
        /// IsSkipNotify false, "123" sets it true, and any "sip:" URI sets it true whatever the
        /// settings.
        /// </summary>
        private DatevCallData CreateCallData(int lineId, ENUM_DIRECTION callDirection)
        {
            Tracer.TraceInformation("Datev > CreateCallData > LineId: {0} / CallDirection: {1}", lineId, callDirection);

            if (callDirection == ENUM_DIRECTION.eCallUnknown)
            {
                throw new ArgumentException("Datev > CreateCallData > CallDirection is unknown");
            }

            var lineDetails = clientLineManager.GetLineDetails(lineId);

            var number = lineDetails.m_sPeerNumber;
            // For outgoing calls the acknowledged dial string is preferred because it holds the
            // number actually dialed; the peer number is the fallback.
            if (callDirection == ENUM_DIRECTION.eCallOutgoing && !string.IsNullOrWhiteSpace(lineDetails.m_sAcknowledgedDialstring))
            {
                number = lineDetails.m_sAcknowledgedDialstring;
                Tracer.TraceInformation("Datev > CreateCallData > Using AcknowledgedDialstring '{0}'", number);
            }
            else
            {
                Tracer.TraceInformation("Datev > CreateCallData > Using PeerNumber '{0}'", number);
            }

            // The default follows the global setting; the checks below can only raise it to true,
            // never clear it.
            bool isSkipNotify = !datevSettings.IsCallsAutoHandoverEnabled;

            if (!string.IsNullOrWhiteSpace(number))
            {
                number = clientLineManager.GetCanonicalNumber(number);

                if (number.StartsWith("sip:", StringComparison.InvariantCultureIgnoreCase))
                {
                    Tracer.TraceWarning("Datev > CreateCallData > Set SkipNotify for incoming call because number contains a SIP URI");
                    isSkipNotify = true;
                }
                else if (!number.StartsWith("+") && !datevSettings.IsInternalCallsAutoHandoverEnabled)
                {
                    Tracer.TraceInformation("Datev > CreateCallData > Set SkipNotify for internal call because InternalCallAutoHandover is disabled");
                    isSkipNotify = true;
                }
            }
            else
            {
                // An empty number becomes the fixed placeholder and keeps the default skip value;
                // it is not canonicalized.
                number = "XXX";
                Tracer.TraceInformation("Datev > CreateCallData > Number is null or empty");
            }

            var name = lineDetails.m_sPeerName;
            Tracer.TraceInformation("Datev > CreateCallData > Name: '{0}'", name);

            // LineState is read from the line manager at this point, so it can differ from the
            // state in the event that triggered creation.
            var currentCallData = new DatevCallData(callDirection, number, name)
            {
                IsSkipNotify = isSkipNotify,
                LineId = lineId,
                LineState = clientLineManager.GetLineState(lineId),
            };

            AddCallDataToDictionary(lineId, currentCallData);
            return currentCallData;
        }

        /// <summary>
        /// Refreshes the stored line state and two values that can change during a call. The name
        /// is taken from the line only while the call has no real contact id (empty or a generated
        /// "Velvodex-" id), so a DATEV contact is never overwritten. The second check clears
        /// IsSkipNotify whenever the canonical peer number starts with "+", whatever reason
        /// CreateCallData had for setting it.
        /// </summary>
        private (bool adressatennameUpdated, bool isSkipNotifyChanged) UpdateCallData(int lineId, ref DatevCallData callData)
        {
            bool adressatennameUpdated = false;
            bool isSkipNotifyChanged = false;

            var lineState = clientLineManager.GetLineState(lineId);
            Tracer.TraceInformation(string.Format("Datev > UpdateCallData > Line Id: {0} / Line State: '{1}'", lineId, lineState));
            callData.LineState = lineState;

            var lineDetails = clientLineManager.GetLineDetails(lineId);
            if (string.IsNullOrWhiteSpace(callData.AdressatenId) || callData.AdressatenId.StartsWith("Velvodex-"))
            {
                // The name counts as updated only when the line name is non-empty and differs from
                // the stored one ignoring case, so repeated detail events with the same name send
                // no extra AdressatChanged.
                if (!string.IsNullOrWhiteSpace(lineDetails.m_sPeerName) && !lineDetails.m_sPeerName.Equals(callData.Adressatenname, StringComparison.InvariantCultureIgnoreCase))
                {
                    Tracer.TraceInformation("Datev > UpdateCallData > Found new Adressatenname: '{0}'", lineDetails.m_sPeerName);
                    callData.Adressatenname = lineDetails.m_sPeerName;
                    adressatennameUpdated = true;
                }
            }

            var canonicalNumber = clientLineManager.GetCanonicalNumber(lineDetails.m_sPeerNumber);
            if (callData.IsSkipNotify && canonicalNumber.StartsWith("+", StringComparison.InvariantCultureIgnoreCase))
            {
                Tracer.TraceInformation("Datev > UpdateCallData > Update CalledNumber and SkipNotify because an internal call became an external call due to a call transfer");
                callData.CalledNumber = canonicalNumber;
                callData.IsSkipNotify = false;
                isSkipNotifyChanged = true;
            }

            return (adressatennameUpdated, isSkipNotifyChanged);
        }

        /// <summary>
        /// Copies a DATEV contact match into the call data and returns true only when something
        /// changed. Calls from DATEV, calls set through OnDatevClick and calls with a real contact
        /// id are left alone; a generated "Velvodex-" id still allows a match. A missing, null or
        /// empty contact list also returns false.
        /// </summary>
        private bool AddDatevContactInfo(int lineId, ref DatevCallData callData)
        {
            if (callData.IsCallFromDatev)
            {
                Tracer.TraceInformation("Datev > AddDatevContactInfo > Skipped > Call was initiated from Datev Arbeitsplatz");
                return false;
            }

            if (callData.SetByDatevClick)
            {
                Tracer.TraceInformation("Datev > AddDatevContactInfo > Skipped > Call data already set via DatevClick");
                return false;
            }

            if (!string.IsNullOrWhiteSpace(callData.AdressatenId) && !callData.AdressatenId.StartsWith("Velvodex-"))
            {
                Tracer.TraceInformation("Datev > AddDatevContactInfo > Skipped > AdressatenId is already set (LineId {0})", lineId);
                return false;
            }

            if (!lineDataDict.TryGetValue(lineId, out var lineData))
            {
                Tracer.TraceInformation("Datev > AddDatevContactInfo > Skipped > Line data for line {0} is missing", lineId);
                return false;
            }

            if (lineData == null || lineData.ContactDataList == null)
            {
                Tracer.TraceInformation("Datev > AddDatevContactInfo > Skipped > ContactDataList for line {0} is null", lineId);
                return false;
            }

            if (lineData.ContactDataList.Count == 0)
            {
                Tracer.TraceInformation("Datev > AddDatevContactInfo > Skipped > ContactDataList for line {0} is empty", lineId);
                return false;
            }

            Tracer.TraceInformation("Datev > AddDatevContactInfo > LineId:              {0}", lineId);
            // Only reached with a non-empty list, so the null and empty branch of
            // GetDatevContactMatch is not hit from here.
            var (datevContactData, moreThanOneMatchFound) = GetDatevContactMatch(lineData.ContactDataList);
            if (datevContactData != null)
            {
                Tracer.TraceInformation("Datev > AddDatevContactInfo > Datev contact match found -> Updating call data");
                callData.AdressatenId = datevContactData.AdressatenId;
                callData.Adressatenname = datevContactData.AdressatenName;
                callData.DataSource = datevContactData.DataSource;
                callData.Note = datevContactData.Note;
                return true;
            }

            // Several differing matches give no id; the placeholder note is set once and only when
            // the call has no note yet, so a note the user entered through OnSetDatevCallNote is
            // kept.
            if (datevContactData == null && moreThanOneMatchFound && string.IsNullOrWhiteSpace(callData.Note))
            {
                Tracer.TraceInformation("Datev > AddDatevContactInfo > Multiple Datev contact matches found > Adding note");
                callData.Note = Common.GetDatevMultipleContactsFoundNote(regKeyPath);
                return true;
            }

            Tracer.TraceInformation("Datev > AddDatevContactInfo > No Datev contact match found > No update needed");
            return false;
        }

        /// <summary>
        /// Maps the line state to a DATEV call state and picks one action per event; when the name
        /// flag is set, AdressatChanged replaces CallStateChanged. NotifyDatev runs even when the
        /// action is None, so call data that is still new is sent as NewCall for any state,
        /// including ignored ones. A negative line number throws; null call data returns false.
        /// </summary>
        private bool HandleDatevCall(int lineNumber, CLMgrLineStates lineState, DatevCallData callData, bool adressatennameUpdated)
        {
            Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > AdressatennameUpdated: '{0}'", adressatennameUpdated));
            Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > LineState: '{0}'", lineState));
            Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > LineNumber: '{0}'", lineNumber));

            if (lineNumber < 0)
            {
                throw new ArgumentException("Datev > HandleDatevCall > Line Number must be greater than -1");
            }

            if (callData == null)
            {
                Tracer.TraceError("Datev > HandleDatevCall > Call data is null");
                return false;
            }

            Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > CallState: '{0}'", callData.CallState));

            ActionType actionType = ActionType.None;
            bool removeCallDataFromDictionary = false;
            switch (lineState)
            {
                case CLMgrLineStates.lsAlerting:
                case CLMgrLineStates.lsRinging:
                    Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > Handle: Alerting / Ringing ({0})", callData.CallState));
                    // Only the first offered transition counts as a state change; repeated ringing
                    // events keep None unless the name changed.
                    if (callData.CallState != ENUM_CALLSTATE.eCSOffered)
                    {
                        Tracer.TraceInformation("Datev > HandleDatevCall > Set CallState to eCSOffered");
                        callData.CallState = ENUM_CALLSTATE.eCSOffered;
                        actionType = ActionType.CallStateChanged;
                    }

                    if (adressatennameUpdated)
                    {
                        Tracer.TraceInformation("Datev > HandleDatevCall > Set actionType to AdressatChanged");
                        actionType = ActionType.AdressatChanged;
                    }

                    break;
                case CLMgrLineStates.lsBusy:
                    Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > Handle: Busy ({0})", callData.CallState));
                    // Busy marks the call as absence, which the inactive branch below then leaves
                    // unchanged when the line ends.
                    if (callData.CallState != ENUM_CALLSTATE.eCSAbsence)
                    {
                        Tracer.TraceInformation("Datev > HandleDatevCall > Set CallState to eCSAbsence");
                        callData.CallState = ENUM_CALLSTATE.eCSAbsence;
                        actionType = ActionType.CallStateChanged;
                    }

                    if (adressatennameUpdated)
                    {
                        Tracer.TraceInformation("Datev > HandleDatevCall > Set actionType to AdressatChanged");
                        actionType = ActionType.AdressatChanged;
                    }

                    break;
                case CLMgrLineStates.lsActive:
                case CLMgrLineStates.lsOnHold:
                    Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > Handle: Active / OnHold ({0})", callData.CallState));
                    if (callData.CallState != ENUM_CALLSTATE.eCSConnected)
                    {
                        // Skipped calls do not get Begin or the Connected state here, so if
                        // UpdateCallData later clears IsSkipNotify after a transfer, the next
                        // active state still records the connect.
                        if (!callData.IsSkipNotify)
                        {
                            Tracer.TraceInformation("Datev > HandleDatevCall > Set CallState to eCSConnected");
                            callData.Begin = DateTime.Now;
                            callData.CallState = ENUM_CALLSTATE.eCSConnected;
                            actionType = ActionType.CallStateChanged;
                        }
                    }

                    if (adressatennameUpdated)
                    {
                        Tracer.TraceInformation("Datev > HandleDatevCall > Set actionType to AdressatChanged");
                        actionType = ActionType.AdressatChanged;
                    }

                    break;
                // Both states end a call, unless the exception below applies.
                case CLMgrLineStates.lsInactive:
                case CLMgrLineStates.lsDialing:
                    Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > Handle: {0}", callData.CallState));

                    // For a call placed via Dial, the line can pass through inactive or dialing before
                    // the phone system reports it, while IsNewCall is still true. Treating that as
                    // a hangup would remove the call data before the call starts, so it only
                    // triggers the first notify, which NotifyDatev turns into NewCall.
                    if (callData.IsCallFromDatev && callData.IsNewCall)
                    {
                        Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > This is a new call initiated from DATEV > {0} is misleading > Ignoring state", callData.CallState));
                        actionType = ActionType.CallStateChanged;
                    }
                    else
                    {
                        // A call ended while still offered was never connected, so it becomes
                        // absence without an End time. Example: ringing sets offered, the caller
                        // hangs up, the line goes inactive, offered becomes absence,
                        // CallStateChanged is sent and the call data is removed. A connected call
                        // becomes finished and gets End.
                        if (callData.CallState == ENUM_CALLSTATE.eCSOffered)
                        {
                            Tracer.TraceInformation("Datev > HandleDatevCall > Set CallState to eCSAbsence");
                            callData.CallState = ENUM_CALLSTATE.eCSAbsence;
                        }
                        else if (callData.CallState != ENUM_CALLSTATE.eCSAbsence)
                        {
                            Tracer.TraceInformation("Datev > HandleDatevCall > Set CallState to eCSFinished");
                            callData.End = DateTime.Now;
                            callData.CallState = ENUM_CALLSTATE.eCSFinished;
                        }

                        actionType = ActionType.CallStateChanged;
                        removeCallDataFromDictionary = true;
                    }

                    break;
                default:
                    Tracer.TraceInformation(string.Format("Datev > HandleDatevCall > LineState {0} on line {1} ignored ({2})", lineState, lineNumber, callData.CallState));
                    break;
            }

            bool notifyResult = NotifyDatev(actionType, callData);

            // Removal happens after the notify, so DATEV gets the final state first. It also
            // happens when the notify returned false, for skipped calls too, so the line is free
            // for the next call.
            if (removeCallDataFromDictionary)
            {
                RemoveCallDataFromDictionary(lineNumber);
            }

            return notifyResult;
        }

        /// <summary>
        /// Sends the given call data as NewJournal. NotifyDatev never turns NewJournal into
        /// NewCall, but skipped call data and an empty CallID still return false, and an empty
        /// AdressatenId gets a generated id.
        /// </summary>
        public bool OnSendToDatev(DatevCallData datevCallData)
        {
            Tracer.TraceInformation("Datev > OnSendToDatev (inner)");
            return NotifyDatev(ActionType.NewJournal, datevCallData);
        }

        /// <summary>
        /// Finds a contact in the line's list by EntryID, ignoring case. An empty id or a null list
        /// returns null, and an unknown line throws DatevException. With several matches the first
        /// is returned after an error trace. The LINQ query is deferred, so each Count call below
        /// filters the list again.
        /// </summary>
        private IContactData GetAdressatById(int lineNumber, string id)
        {
            if (string.IsNullOrWhiteSpace(id))
            {
                Tracer.TraceError("Datev > GetAdressatById > Provided id is null or empty");
                return null;
            }

            Tracer.TraceInformation("Datev > GetAdressatById > LineId: {0} / ContactId: '{1}'", lineNumber, id);
            if (!lineDataDict.TryGetValue(lineNumber, out var lineData))
            {
                throw new DatevException(string.Format("Unable to find line data for {0}", lineNumber));
            }

            if (lineData.ContactDataList == null)
            {
                Tracer.TraceInformation("Datev > GetAdressatById > Skipped > ContactDataList for line {0} is null", lineNumber);
                return null;
            }

            var matchesWithId = lineData.ContactDataList.Where(c => c.EntryID.Equals(id, StringComparison.InvariantCultureIgnoreCase));

            if (matchesWithId.Count() == 1)
            {
                return matchesWithId.Single();
            }

            if (matchesWithId.Count() > 1)
            {
                Tracer.TraceError("Datev > GetAdressatById > Multiple matches found for id '{0}' > Please check your meta directory configuration", id);
                return matchesWithId.First();
            }

            Tracer.TraceError("Datev > GetAdressatById > No match found for id '{0}'", id);
            return null;
        }

        /// <summary>
        /// Sorts the list by StoreID into DATEV Adressaten and Institutionen, compared
        /// case-sensitively; all other stores are ignored. The second value means "ambiguous".
        /// Exactly one of one kind and none of the other returns that contact. Several of one kind
        /// are passed to CompareDatevContactMatches, and a null result means ambiguous. Both kinds
        /// together are always ambiguous: 2 Adressaten plus 1 Institution gives (null, true). No
        /// DATEV entries gives (null, false).
        /// </summary>
        public (DatevContactData, bool) GetDatevContactMatch(IList<IContactData> contactList)
        {
            if (contactList == null || contactList.Count == 0)
            {
                Tracer.TraceError("Datev > GetDatevContactMatch > ContactList is null or empty");
                return (null, false);
            }

            var countDatevAdressaten = contactList.Count(e => e.StoreID.Equals("DATEV_Adressaten"));
            var countDatevInstitutionen = contactList.Count(e => e.StoreID.Equals("DATEV_Institutionen"));

            Tracer.TraceInformation("Datev > GetDatevContactMatch > DATEV Adressaten:    {0}", countDatevAdressaten);
            Tracer.TraceInformation("Datev > GetDatevContactMatch > DATEV Institutionen: {0}", countDatevInstitutionen);

            DatevContactData datevContact = null;
            if (countDatevAdressaten == 1 && countDatevInstitutionen == 0)
            {
                Tracer.TraceInformation("Datev > GetDatevContactMatch > One Mandat found");
                datevContact = new DatevContactData(contactList.First(e => e.StoreID.Equals("DATEV_Adressaten")));
                return (datevContact, false);
            }

            if (countDatevAdressaten == 0 && countDatevInstitutionen == 1)
            {
                Tracer.TraceInformation("Datev > GetDatevContactMatch > One Institution found");
                datevContact = new DatevContactData(contactList.First(e => e.StoreID.Equals("DATEV_Institutionen")));
                return (datevContact, false);
            }

            if (countDatevAdressaten > 1 && countDatevInstitutionen == 0)
            {
                Tracer.TraceInformation("Datev > GetDatevContactMatch > Multiple Mandaten with the same AdressatenId found");
                datevContact = Common.CompareDatevContactMatches(contactList, "DATEV_Adressaten");
                if (datevContact != null)
                {
                    return (datevContact, false);
                }
                else
                {
                    Tracer.TraceInformation("Datev > GetDatevContactMatch > Found different DATEV Adressaten matches > Cannot assign AdressatenId");
                    return (null, true);
                }
            }

            if (countDatevAdressaten == 0 && countDatevInstitutionen > 1)
            {
                Tracer.TraceInformation("Datev > GetDatevContactMatch > Multiple Institutionen with the same AdressatenId found");
                datevContact = Common.CompareDatevContactMatches(contactList, "DATEV_Institutionen");
                if (datevContact != null)
                {
                    return (datevContact, false);
                }
                else
                {
                    Tracer.TraceInformation("Datev > GetDatevContactMatch > Found different DATEV Institutionen matches > Cannot assign AdressatenId");
                    return (null, true);
                }
            }

            if (countDatevAdressaten > 0 && countDatevInstitutionen > 0)
            {
                Tracer.TraceInformation("Datev > GetDatevContactMatch > Found DATEV Adressaten and Institutionen matches > Cannot assign AdressatenId");
                return (null, true);
            }

            Tracer.TraceInformation("Datev > GetDatevContactMatch > No match found");
            return (null, false);
        }

        //Store the created CallData to an available line info data
        //Event based handling
        //CallStateChanged-Event is based upon the call data stored in the line info data
        //---
        //Line info data will be removed after CallStateChanged has triggered DATEV to remove the call from call control inside active arbeitsplatz
        private void AddCallDataToDictionary(int selectedLineNumber, DatevCallData currentCallData)
        {
            // Replaces any call data already on the line, for example when Dial and a line event
            // both store data for the same line. An unknown line throws DatevException.
            Tracer.TraceInformation("Datev > AddCallDataToDictionary > LineId: {0}", selectedLineNumber);

            if (!lineDataDict.TryGetValue(selectedLineNumber, out var lineInfo))
            {
                throw new DatevException(string.Format("No line info for line {0}", selectedLineNumber));
            }

            lineInfo.CallData = currentCallData;
        }

        /// <summary>
        /// An unknown line is ignored without error. The click entry is removed by line number, the
        /// same key OnDatevClick used for the line that was selected at that time.
        /// </summary>
        private void RemoveCallDataFromDictionary(int lineNumber)
        {
            Tracer.TraceInformation("Datev > RemoveCallDataFromDictionary > LineId: {0}", lineNumber);

            if (lineDataDict.TryGetValue(lineNumber, out var lineInfo))
            {
                if (lineInfo != null)
                {
                    lineInfo.ClearCallInformationData();
                }

                LastDatevClickContactDict.TryRemove(lineNumber, out _);
            }
        }

        /// <summary>
        /// Returns null both for an unknown line and for a line without call data; callers cannot
        /// tell the two apart.
        /// </summary>
        private DatevCallData GetCallDataFromDictionary(int lineNumber)
        {
            if (!lineDataDict.TryGetValue(lineNumber, out var lineInfo))
            {
                return null;
            }

            return lineInfo.CallData;
        }

        /// <summary>
        /// Checks run in a fixed order: null data, id assignment, skip flag, empty CallID, new-call
        /// upgrade, then None. The id is assigned before the skip check, so skipped calls also get
        /// a generated id. DATEV errors, including a failed module lookup, are traced and return
        /// false.
        /// </summary>
        private bool NotifyDatev(ActionType actionType, DatevCallData callData)
        {
            Tracer.TraceInformation("Datev > NotifyDatev > ActionType: {0}", actionType);

            if (callData == null)
            {
                Tracer.TraceError("Datev > NotifyDatev > Action aborted because call data object is null");
                return false;
            }

            //Needs to be unique
            //Only one chance for setting this field before it gets active (event based)
            if (string.IsNullOrWhiteSpace(callData.AdressatenId))
            {
                // The "Velvodex-" prefix is what UpdateCallData and AddDatevContactInfo check to
                // tell a generated id from a real contact, so a later contact match or peer name
                // can still replace the name and id.
                callData.AdressatenId = string.Format("Velvodex-{0}", Guid.NewGuid());
            }

            callData.Trace("NotifyDatev");

            if (callData.IsSkipNotify)
            {
                Tracer.TraceInformation("Datev > NotifyDatev > Skip notify > Call data 'IsSkipNotify' is true");
                return false;
            }

            //CallID will be set by call from client during Buddy::Dial (outgoing call)
            if (string.IsNullOrWhiteSpace(callData.CallID))
            {
                Tracer.TraceInformation("Datev > NotifyDatev > Action aborted because call id is empty");
                return false;
            }

            //Change actiontype for new calls except if actiontype is NewCall or NewJournal
            if (callData.IsNewCall && actionType != ActionType.NewCall && actionType != ActionType.NewJournal)
            {
                Tracer.TraceInformation("Datev > NotifyDatev > First notify for CallData, change actionType {0} to {1}", actionType, ActionType.NewCall);
                actionType = ActionType.NewCall;
            }

            if (actionType == ActionType.None)
            {
                Tracer.TraceInformation("Datev > NotifyDatev > Skip notify for actiontype none");
                return false;
            }

            try
            {
                Tracer.TraceInformation(string.Format("Datev > NotifyDatev > Executing action: {0}", actionType));

                switch (actionType)
                {
                    case ActionType.NewCall:
                        DatevTelephony.NewCall(callData);
                        // Cleared only after NewCall returned without an exception; if it throws,
                        // the next event tries NewCall again.
                        callData.IsNewCall = false;
                        return true;
                    case ActionType.CallStateChanged:
                        DatevTelephony.CallStateChanged(callData);
                        return true;
                    case ActionType.AdressatChanged:
                        DatevTelephony.CallAdressatChanged(callData);
                        return true;
                    case ActionType.NewJournal:
                        DatevTelephony.NewJournal(callData);
                        return true;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                Tracer.TraceException(e, "Datev > NotifyDatev");
            }

            return false;
        }

        #endregion Call Data Change Handling
    }
}
