#define CODE_ANALYSIS
namespace IpPbx.Client.PlugIns.Datev
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using IpPbx.CLMgrLib;
    using IpPbx.Client.PlugIns.ContactStore.Common;
    using IpPbx.Client.PlugIns.ContactStore.Common.Interfaces;
    using IpPbx.Client.PlugIns.Contacts;
    using IpPbx.Client.PlugIns.Datev.Common.Interfaces;
    using IpPbx.Client.PlugIns.Datev.Common.Utils;
    using IpPbx.Client.PlugIns.Datev.Utils;
    using IpPbx.Client.PlugIns.Tools;

    /// <summary>
    /// Represents the COM link between the DATEV telephony system and the IpPbx PlugIn System.
    /// This class is a singleton as the DATEV telephony always calls the "last" created instance.
    /// </summary>
    [ComVisible(true)]
    [Guid("D8CA0C15-8585-494A-93DF-07D706629793")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("IpPbx.BuddyAdapter")]
    public partial class DatevIpPbxAdapter : IDatevCtiControl, IDatevCtiHistory, IDatevIpPbxAdapter, IDisposable
    {
        // ServiceInstance
        private IContactDataRepository contactDataStore;
        private IClientLineManager clientLineManager;

        // Fields
        private bool isDisposed;

        #region DatevTelephony
        private uint rotRegisterID = uint.MaxValue;
        #endregion

        private DatevAdapterLineInfoDict lineDataDict;

        private bool canHandleIncomingCallsAutomatically;
        private DatevContactDataFieldConfiguration fieldConfig;
        private string regKeyPath;

        /// <summary>
        /// Initializes a new instance of the <see cref="DatevIpPbxAdapter"/> class.
        /// </summary>
        public DatevIpPbxAdapter()
        {
        }

        /// <summary>
        /// Occurs when [on line handling end].
        /// </summary>
        public event Action<object, int> OnLineHandlingEnd;

        /// <summary>
        /// Gets or sets the ROTRegister ID.
        /// </summary>
        public uint RotRegisterID
        {
            get
            {
                return this.rotRegisterID;
            }

            set
            {
                this.rotRegisterID = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether called automatically [can handle incomming calls].
        /// </summary>
        public bool AutomaticDatevClickHandling
        {
            get
            {
                return this.canHandleIncomingCallsAutomatically;
            }

            set
            {
                this.canHandleIncomingCallsAutomatically = value;
            }
        }

        /// <summary>
        /// Gets a mapping of line numbers and their related line data.
        /// </summary>
        public IDictionary<int, LineData> LineDataDictionary
        {
            get
            {
                // Each access wraps the live dictionary, so LineData objects read through it are
                // shared and changes to them affect this adapter.
                return new ReadOnlyDictionary<int, LineData>(this.lineDataDict);
            }
        }

        /// <summary>
        /// Gets or sets the datev telephony.
        /// </summary>
        public IDatevCtiNotification DatevTelephony
        {
            get
            {
                // Without an explicitly set module, the telephony module is looked up in the
                // running object table on every access.
                if (this.datevTelephonyModule == null)
                {
                    return RunningObjectTable.GetDatevTelephonyModule();
                }

                return this.datevTelephonyModule;
            }

            set
            {
                Tracer.TraceInformation("Property DatevTelephony is actively set to {0}", value == null ? "(null)." : string.Format("an instance of \"{0}\".", value.GetType()));
                this.datevTelephonyModule = value;
            }
        }

        private IDatevCtiNotification datevTelephonyModule;

        /// <summary>
        /// Gets the datev field configuration.
        /// </summary>
        public IDatevContactDataFieldConfiguration FieldConfiguration
        {
            get
            {
                return this.fieldConfig;
            }
        }
        #region DatevTelephony

        /// <summary>
        /// Dials the specified call data.
        /// </summary>
        /// <param name="callData">The call data.</param>
        public void Dial(object callData)
        {
            try
            {
                Tracer.TraceInformation("-> Dial");
                var data = callData as IDatevCtiData;
                var currentCallData = this.ConstructOutgoingCallData(data);

                Tracer.TraceInformation(
                "   CallData: {0}", 
                data == null ? "(null)" : data.AdressatenId);

                int lineNumber = this.DialCallNumber(currentCallData);

                Tracer.TraceInformation(
                    "Dialing from DATEV. Line Number : {0}, CallID:{1}, CallNumber:{2}, AddressatenID: {3}", 
                        lineNumber, 
                        currentCallData.CallID, 
                        currentCallData.CalledNumber, 
                        data == null ? "(null)" : data.AdressatenId);

                this.AddCallDataToDictionary(lineNumber, currentCallData);
            }
            catch (Exception e)
            {
                Tracer.TraceException(e);
            }
        }

        /// <summary>
        /// Drops the specified call data.
        /// </summary>
        /// <param name="callData">The call data.</param>
        public void Drop(object callData)
        {
            Tracer.TraceInformation("-> Drop");
        }

        /// <summary>
        /// Gets the call data.
        /// </summary>
        /// <param name="callData">The call data.</param>
        public void GetCallData(object callData)
        {
            Tracer.TraceInformation("-> GetCallData");
        }

        /// <summary>
        /// Sets the note.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="note">The note.</param>
        /// <exception cref="DatevException">Thrown when no line info is availabel.</exception>
        public void SetNote(int lineNumber, string note)
        {
            LineData lineData;
            if (!this.LineDataDictionary.TryGetValue(lineNumber, out lineData))
            {
                throw new DatevException(string.Format("No line info for {0}", lineNumber));
            }

            if (lineData.CallData != null)
            {
                lineData.CallData.Note = note;
                this.NotifyDatev(ActionType.AddressatChanged, lineData.CallData);
            }
        }

        /// <summary>
        /// Sets the contact list.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="contactDataList">The contact data list.</param>
        /// <exception cref="DatevException">Thrown when no line info is available.</exception>
        public void SetContactList(int lineNumber, IList<IContactData> contactDataList)
        {
            LineData lineData;
            if (!this.LineDataDictionary.TryGetValue(lineNumber, out lineData))
            {
                throw new DatevException(string.Format("No line info for {0}", lineNumber));
            }

            lineData.ContactDataList = contactDataList;
        }
        #endregion

        /// <summary>
        /// Datevs the click.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="contactID">The customer ID.</param>
        /// <exception cref="DatevException">Thrown if handling incomming calls manually is disabled.</exception>
        /// <exception cref="DatevExceptionNoCallDataFound">Thrown when no call data is available.</exception>
        public void DatevClick(int lineNumber, Guid contactID)
        {
            Tracer.TraceInformation("DatevClick: lineNumber: {0}", lineNumber);

            // Check if we are in Manual Mode
            if (this.AutomaticDatevClickHandling)
            {
                throw new DatevException(@"Manual Handling of Incoming calls is disabled. You can't handle incoming calls via this interface. Please change the AppSetting value
                for the Key 'CanHandleIncomingCallsAutomatically' in the configuration file of the Host-Application");
            }
            else
            {
                IContactData contactData = this.GetContactByID(lineNumber, contactID);
                if (contactData == null)
                {
                    Tracer.TraceInformation("GetContactByID({0}) returned null.", contactID);
                }

                // The contact lookup above throws when the line is unknown, so this null check
                // only covers a known line with no current call.
                DatevCallData callData = this.GetCallDataFromDictionary(lineNumber);
                if (callData == null)
                {
                    throw new DatevExceptionNoCallDataFound(string.Format("No Call data for Line {0}.", lineNumber));
                }

                if (contactData != null)
                {
                    Tracer.TraceInformation("DatevClick > Creating Datev Contact object");
                    var datevContactData = new DatevContactData(contactData, this.fieldConfig);

                    Tracer.TraceInformation(
                        "Id: '{0}' / Name: '{1}' / Note: '{2}'", 
                        datevContactData.AddressatenID, 
                        datevContactData.AddressatenName, 
                        datevContactData.Note);
                    callData.SetAddressatData(datevContactData.AddressatenID, datevContactData.AddressatenName, datevContactData.Note);
                }

                callData.CanBeHandled = true;

                LineState lineState = this.clientLineManager.GetLineState(lineNumber);
                this.HandleDatevCall(lineNumber, lineState, callData, true);
            }
        }

        /// <summary>
        /// Sets the contact data repository.
        /// </summary>
        /// <param name="contactDataRepository">The contact data repository.</param>
        public void SetContactDataRepository(IContactDataRepository contactDataRepository)
        {
            this.contactDataStore = contactDataRepository;
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region DatevLineMgrEvent

        /// <summary>
        /// Called when LineMgr notifies.
        /// </summary>
        /// <param name="msg">The SPI_CLMgrNotify msg number.</param>
        /// <param name="param">The optional parameter.</param>
        protected void OnLineMgrNotification(int msg, int param)
        {
            try
            {
                var notificationType = (NotificationType)msg;
                // The low 8 bits of param carry the line number and the remaining bits the line
                // state, so param 0x0305 means line 5 in state 3; lines above 255 cannot be
                // addressed this way.
                int lineNumber = param & 0xff;
                // The shift is arithmetic, so a negative param yields a negative state value that
                // matches no case and ends in the default branch of HandleDatevCall.
                var lineState = (LineState)(param >> 8);
                Tracer.TraceInformation("-> OnLineMgrNotification (msg: {0}, state: {1})", notificationType, lineState);

                if (notificationType == NotificationType.CLMgrLineStateChangedEx)
                {
                    this.HandleLineStateChange(lineState, lineNumber);
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex);
            }
        }

        /// <summary>
        /// Handles the state of the line.
        /// </summary>
        /// <param name="newLineState">The log state.</param>
        /// <param name="lineNumber">The line number.</param>
        private void HandleLineStateChange(LineState newLineState, int lineNumber)
        {
            if (lineNumber < 0)
            {
                throw new ArgumentException(@"Line Number must be greater than -1");
            }
            else
            {
                Tracer.TraceInformation("-> HandleLineStateChange (LineState: {0}, LineNumber: {1})", newLineState, lineNumber);

                var callData = this.GetCallDataFromDictionary(lineNumber);

                // Alerting with no call data means the call was started on the phone system rather
                // than through Dial, so call data is built here from the line's own details before
                // any notification.
                if (callData == null && newLineState == LineState.Alerting)
                {
                    Tracer.TraceInformation("LineState.Alerting with invalid call data -> Creating.");
                    callData = this.ConstructOutgoingCallData(null);
                    CLMgrLineDetails lineDetails = this.clientLineManager.GetLineDetails(lineNumber);
                    var calledNumber = lineDetails.m_sAcknowledgedDialstring;
                    // When the acknowledged dial string is empty, the peer number is used, so an
                    // outgoing call still gets a number for contact lookup.
                    if (string.IsNullOrEmpty(calledNumber))
                    {
                        Tracer.TraceInformation(@"AcknowledgedDialstring is empty - using peer number (""{0}"").", lineDetails.m_sPeerNumber);
                        calledNumber = lineDetails.m_sPeerNumber;
                    }

                    var unconvertedCalledNumber = calledNumber;
                    // The converted number is what is stored and shown to the accounting software;
                    // the unconverted value is kept only for the trace.
                    calledNumber = this.clientLineManager.ConvertNumber(2u, calledNumber);
                    Tracer.TraceInformation(@"HandleLineStateChange: Number conversion (""{0}"" -> ""{1}"").", unconvertedCalledNumber, calledNumber);
                    callData.CalledNumber = calledNumber;
                    this.ResolveOutgoingAddressat((DatevOutgoingCallData)callData);

                    this.AddCallDataToDictionary(lineNumber, callData);
                }

                if (callData != null)
                {
                    callData.Trace();
                }
                else
                {
                    Tracer.TraceInformation("HandleLineStateChange > Datev CallData object is null");
                }

                Tracer.TraceInformation("HandleLineStateChange > NewLineState: {0}", newLineState);
                // A call that was never marked as handleable is not reported, except for Disabled,
                // which HandleDatevCall only logs, and Inactive, which clears the line without
                // reporting an unhandled call, so only calls released by DatevClick or
                // automatic handling reach the accounting software.
                if (callData != null && !callData.CanBeHandled && newLineState != LineState.Disabled && newLineState != LineState.Inactive)
                {
                    // Situation wo Logmgr notifications zu schnell sind, dass DATEV intern die control nich handeln kann
                    Tracer.TraceInformation("HandleLineStateChange > This is NOT a handleable situation");
                    return;
                }

                this.HandleDatevCall(lineNumber, newLineState, callData, false);
            }
        }
        #endregion

        /// <summary>
        /// Gets the contact data from datevs internal buffer.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="contactID">The contact ID.</param>
        /// <returns>Some ContactData for a given line number.</returns>
        /// <exception cref="DatevException">Thorwn when no line info is availabel.</exception>
        private IContactData GetContactByID(int lineNumber, Guid contactID)
        {
            LineData lineData;
            if (!this.LineDataDictionary.TryGetValue(lineNumber, out lineData))
            {
                throw new DatevException(string.Format("Unable to find line data for {0}", lineNumber));
            }

            if (lineData.ContactDataList != null)
            {
                Guid queryContactId;
                // EntryID is tried before CustomerID, so a contact whose entry id matches wins
                // even if another contact's customer id also matches. Single throws if two
                // contacts share the same matching id.
                var queryContactData = lineData.ContactDataList.Where(c => Guid.TryParse(c.EntryID, out queryContactId) && queryContactId.Equals(contactID));
                if (queryContactData.Any())
                {
                    return queryContactData.Single();
                }

                queryContactData = lineData.ContactDataList.Where(c => Guid.TryParse(c.CustomerID, out queryContactId) && queryContactId.Equals(contactID));
                if (queryContactData.Any())
                {
                    return queryContactData.Single();
                }
            }

            return null;
        }

        /// <summary>
        /// Called when [on line handling end].
        /// </summary>
        /// <param name="lineNo">The line NO.</param>
        private void FireOnLineHandlingEnd(int lineNo)
        {
            if (this.OnLineHandlingEnd != null)
            {
                try
                {
                    this.OnLineHandlingEnd(this, lineNo);
                }
                catch (Exception ex)
                {
                    Tracer.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Initialer Aufbau des Lineinfo Dicts.
        /// </summary>
        private void InitLineInfoDict()
        {
            this.lineDataDict = new DatevAdapterLineInfoDict(this.clientLineManager);
        }
        #region private methods

        /// <summary>
        /// Handles the datev call.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        /// <param name="lineState">State of the line.</param>
        /// <param name="callData">The call data.</param>
        /// <param name="isFromDatevClick">if set to <c>true</c> [is from datev click].</param>
        /// <exception cref="ArgumentException">The Line Number is negative.</exception>
        private void HandleDatevCall(int lineNumber, LineState lineState, DatevCallData callData, bool isFromDatevClick)
        {
            Tracer.TraceInformation(
                    "HandleDatevCall (lineNumber: {0}, lineState: {1}, isFromDatevClick: {2})",
                    lineNumber,
                    lineState,
                    isFromDatevClick);

            if (lineNumber < 0)
            {
                throw new ArgumentException(@"Line Number must be greater than -1");
            }

            // DatevClick is only valid in manual mode; this guards callers other than DatevClick
            // from passing a click while automatic handling is on.
            if (isFromDatevClick && this.AutomaticDatevClickHandling)
            {
                throw new ArgumentException(@"isFromDatevClick argument can not be true when CanHandleIncomingCallsAutomatically is set to true.");
            }

            ActionType notificationAction = ActionType.None;

            bool removeCallDataFromDictionary = false;
            switch (lineState)
            {
                // state == Ringing - Event ohne Info . Sollte jetzt aber in AdapterControlled nur bei ankommenden Calls die Rufnummern verfügbar sind vorkommen
                case LineState.Alerting:
                    Tracer.TraceInformation("HandleDatevCall > LineState: Alerting");
                    // Alerting reaches this point only with call data, because
                    // HandleLineStateChange creates it first; a null callData here would throw.
                    callData.CallState = ENUM_CALLSTATE.CS_CALLING;
                    notificationAction = ActionType.NewCall;
                    break;

                // state == InCall - Event Ohne Info
                case LineState.Busy:                // Enter every time!
                    // Busy sets the state without a null check, so it relies on callData being
                    // present; HandleLineStateChange drops out earlier only when data exists but
                    // is unhandled.
                    Tracer.TraceInformation("HandleDatevCall > LineState: Busy");
                    callData.CallState = ENUM_CALLSTATE.CS_DISCONNECT;
                    if (!isFromDatevClick)
                    {
                        notificationAction = ActionType.CallStateChanged;
                    }
                    else
                    {
                        notificationAction = ActionType.NewCall;
                    }

                    break;

                // state == Connected - Event Ohne Info
                case LineState.Active:
                case LineState.OnHold:             // Enter Time!
                    Tracer.TraceInformation("HandleDatevCall > LineState: OnHold / Active");
                    // Begin is set only on the first transition into connected, so toggling
                    // between Active and OnHold keeps the original start time.
                    if (callData.CallState != ENUM_CALLSTATE.CS_CONNECTED)
                    {
                        callData.Begin = DateTime.Now;
                        callData.CallState = ENUM_CALLSTATE.CS_CONNECTED;
                        if (!isFromDatevClick)
                        {
                            notificationAction = ActionType.CallStateChanged;
                        }
                        else
                        {
                            notificationAction = ActionType.NewCall;
                        }
                    }
                    else
                    {
                        // A click on an already connected call only updates the addressee, because
                        // the accounting software already knows the call.
                        if (isFromDatevClick)
                        {
                            notificationAction = ActionType.AddressatChanged;
                        }
                    }

                    break;

                // state == Disconnecting - Event mit Info
                case LineState.Terminated:
                    Tracer.TraceInformation("HandleDatevCall > LineState: Terminated");
                    if (callData == null)
                    {
                        Tracer.TraceWarning("HandleDatevCall > CallData object is null");
                        return;
                    }
                    
                    // A call still in calling state when terminated was never answered, so it ends
                    // as disconnected without an End time; a connected call gets an End time and
                    // becomes idle.
                    if (callData.CallState == ENUM_CALLSTATE.CS_CALLING)   // call not accepted/outgoing failed
                    {
                        callData.CallState = ENUM_CALLSTATE.CS_DISCONNECT;
                    }
                    else if (callData.CallState != ENUM_CALLSTATE.CS_DISCONNECT)
                    {
                        callData.End = DateTime.Now;
                        callData.CallState = ENUM_CALLSTATE.CS_IDLE;
                    }

                    if (!isFromDatevClick)
                    {
                        notificationAction = ActionType.CallStateChanged;
                    }
                    else
                    {
                        notificationAction = ActionType.NewCall;
                    }

                    break;

                case LineState.Inactive:
                // state == Idle - Event mit Info
                    Tracer.TraceInformation("HandleDatevCall > LineState: Inactive");
                    if (callData == null)
                    {
                        Tracer.TraceWarning("HandleDatevCall > CallData object is null");
                        return;
                    }

                    // Ungehandelte Datev Calls werden ignoriert / nicht notified
                    if (callData.CanBeHandled)
                    {
                        if (callData.CallState == ENUM_CALLSTATE.CS_CALLING)     // call not accepted
                        {
                            callData.CallState = ENUM_CALLSTATE.CS_DISCONNECT;
                            notificationAction = ActionType.CallStateChanged;
                        }
                    }

                    // Inactive always clears the line's call data, which also raises
                    // OnLineHandlingEnd, so the next call on that line starts fresh.
                    removeCallDataFromDictionary = true;
                    break;

                case LineState.Ringing:
                // state == startCall - Event mit Info

                    Tracer.TraceInformation("HandleDatevCall > LineState: Ringing");
                    // Ringing outside a click only prepares call data; a click on a ringing line
                    // reports the enriched call as new.
                    if (!isFromDatevClick)
                    {
                        // Bei einem Click auf den CTI-Button in DATEV nur das Anreichern mit dem AdressatInfo aus der DATEV-Telefonieschnittstelle
                        // Es handelt sich erst um einen ankommenden Anruf, nachdem der LineState mit Ringing kommt, denn Anrufe die sowohl von DATEV als auch per WPF-Applikation
                        // angestoßen wurden bedeuten keine Änderung des LineStates.
                        PrepareCallDataForHandlingIncomingCalls(lineNumber);
                    }
                    else
                    {
                        notificationAction = ActionType.NewCall;
                    }

                    break;

                case LineState.Disabled:       // Enter System start!
                default:
                    Tracer.TraceInformation("HandleDatevCall > LineState {0} ignored > LineNr: {1}", lineState, lineNumber);
                    break;
            }

            // Notification happens before removal, so the accounting software still receives the
            // final call data for an Inactive line.
            if (notificationAction != ActionType.None)
            {
                this.NotifyDatev(notificationAction, callData);
                Tracer.TraceInformation("State: {0} handled. {1} is notified. LineNr: {2} CallNr: {3}", notificationAction, lineState, lineNumber, callData == null ? "(null)" : callData.CalledNumber);
            }

            if (removeCallDataFromDictionary)
            {
                this.RemoveCallDataFromDictionary(lineNumber);
                Tracer.TraceInformation("State: {0} handled. Calldata removed. LineNr: {1} CallNr: {2}", lineState, lineNumber, callData == null ? "(null)" : callData.CalledNumber);
            }
        }

        /// <summary>
        /// Diales the call number.
        /// </summary>
        /// <param name="currentCallData">The current call data.</param>
        /// <returns>A number representing the PBX line to dial with.</returns>
        private int DialCallNumber(DatevCallData currentCallData)
        {
            string number = currentCallData.CalledNumber;
            int defLine = -1;
            int lineNumber = -1;
            // Dial and the read of the selected line are done under one lock so that a concurrent
            // dial cannot change the selected line in between; -1 lets the phone system choose the
            // line.
            lock (this.clientLineManager)
            {
                this.clientLineManager.SimpleDial(number, defLine);
                lineNumber = this.clientLineManager.DispSelectedLineNumber;
            }

            return lineNumber;
        }

        /// <summary>
        /// Adds the call data to dictionary.
        /// </summary>
        /// <param name="selectedLineNumber">The selected line number.</param>
        /// <param name="currentCallData">The current call data.</param>
        private void AddCallDataToDictionary(int selectedLineNumber, DatevCallData currentCallData)
        {
            LineData lineData;
            if (!this.LineDataDictionary.TryGetValue(selectedLineNumber, out lineData))
            {
                throw new DatevException(string.Format("No line info for line {0}", selectedLineNumber));
            }

            lineData.CallData = currentCallData;
        }

        /// <summary>
        /// Removes the call data from dictionary.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        private void RemoveCallDataFromDictionary(int lineNumber)
        {
            Tracer.TraceInformation("RemoveCallDataFromDictionary > LineNumber: {0}", lineNumber);

            LineData lineData;
            if (this.LineDataDictionary.TryGetValue(lineNumber, out lineData))
            {
                lineData.CallData = null;
                this.FireOnLineHandlingEnd(lineNumber);
            }
        }

        /// <summary>
        /// Gets the call data from dictionary.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        /// <returns>the corresponding call data to the given line number.</returns>
        private DatevCallData GetCallDataFromDictionary(int lineNumber)
        {
            LineData lineData;
            if (this.LineDataDictionary.TryGetValue(lineNumber, out lineData))
            {
                return lineData.CallData;
            }

            return null;
        }

        /// <summary>
        /// Creates the outgoing call data.
        /// Here is the decision made how the outgoing call data is populated, corresponding to the provided call data and the user settings.
        /// </summary>
        /// <param name="objCallData">The call data object.</param>
        /// <returns>The prepared DATEV call data object.</returns>
        private DatevOutgoingCallData ConstructOutgoingCallData(IDatevCtiData objCallData)
        {
            DatevOutgoingCallData callData;

            if (objCallData != null)
            {
                callData = new DatevOutgoingCallData(objCallData);
            }
            else
            {
                callData = new DatevOutgoingCallData();
            }

            return this.ResolveOutgoingAddressat(callData);
        }

        /// <summary>
        /// Resolves the addressee of the outgoing call data from the contact data store.
        /// </summary>
        /// <param name="callData">The outgoing call data.</param>
        /// <returns>The given call data.</returns>
        private DatevOutgoingCallData ResolveOutgoingAddressat(DatevOutgoingCallData callData)
        {
            // Contact lookup runs only when no addressee id was supplied; an id supplied by the
            // accounting software is kept as is.
            if (callData.AdressatenId.IsEmptyGuid())
            {
                IList<IContactData> contactList = null;

                if (!string.IsNullOrEmpty(callData.CalledNumber))
                {
                    if (this.contactDataStore != null)
                    {
                        var allContactsWithCalledNumber = this.contactDataStore.GetContactsByNumber(callData.CalledNumber);
                        if (allContactsWithCalledNumber != null)
                        {
                            // Der OutlookIntegrationStorage dumpt die Datev-Kontakte bei der Suche auch mit raus.
                            // Diese müssen aber bei der Suche nach Datev-Kontakzen enthalten sein - denn ein Datev_Adressaten kann voll mit seinen Daten ausgelesen werden (nicht wie Outlook Kontakt z.B.)
                            // .. die OutlookIntegration dumpt hier nur den Datev-Adressaten raus um KEINE Duplikate im Agent Desktop Client zu haben.
                            contactList = allContactsWithCalledNumber.Where(i => i.StoreID.Equals("DATEV_Adressaten")).ToList();
                        }
                    }
                    else
                    {
                        Tracer.TraceWarning("ConstructOutgoingCallData: No Contact Data Store available -> no contact resolution possible.");
                    }
                }
                else
                {
                    Tracer.TraceWarning("ConstructOutgoingCallData: Call Data Called number is not provided.");
                }

                if (contactList != null)
                {
                    if (contactList.Count <= 0)
                    {
                        Tracer.TraceWarning(@"Associated Contact data for the phone number : ""{0}"" could not be found in Contact Data Store.", callData.CalledNumber);
                    }
                    else
                    {
                        // With several matches no addressee is chosen and the flag tells the user
                        // to pick one.
                        if (contactList.Count > 1)
                        {
                            callData.MultipleResultsForCalledNumber = true;
                            Tracer.TraceWarning(@"Attention: Outgoing call results in more than one entry. User must select caller entry.");
                        }
                        else
                        {
                            IContactData contactData = contactList.Single();
                            Tracer.TraceInformation("ConstructOutgoingCallData > Creating Datev Contact object");
                            var datevContactData = new DatevContactData(contactData, this.fieldConfig);
                            Tracer.TraceInformation(
                                "Id: '{0}' / Name: '{1}' / Note: '{2}'", 
                                datevContactData.AddressatenID, 
                                datevContactData.AddressatenName, 
                                datevContactData.Note);

                            callData.AdressatenId = datevContactData.AddressatenID;
                            callData.Adressatenname = datevContactData.AddressatenName;
                            callData.Note = datevContactData.Note;
                            callData.MultipleResultsForCalledNumber = false;
                        }
                    }
                }
                else
                {
                    Tracer.TraceWarning("ConstructOutgoingCallData: Querying Contact Data Store: No results for CalledNumber: \"{0}\" (null)", callData.CalledNumber);
                }
            }

            return callData;
        }

        /// <summary>
        /// Prepares the call data for handling incoming calls for given line number.
        /// The Contact data according to the provided number is queried.
        /// </summary>
        /// <param name="lineNumber">The line number.</param>
        private void PrepareCallDataForHandlingIncomingCalls(int lineNumber)
        {
            // Existing call data on the line, such as data from Dial, is left untouched, so an
            // outgoing call is not replaced by incoming data.
            if (this.GetCallDataFromDictionary(lineNumber) != null)
            {
                return;
            }

            string callerNumber = this.clientLineManager.GetLineDetails(lineNumber).m_sPeerNumber;
            string callerNumberProcessed = this.clientLineManager.ConvertNumber(2u, callerNumber);
            Tracer.TraceInformation(
                "PrepareCallDataForHandlingIncomingCalls: Number conversion: \"{0}\" -> \"{1}\"", 
                callerNumber, 
                callerNumberProcessed);

            var callData = new DatevIncomingCallData(callerNumberProcessed);

            this.AddCallDataToDictionary(lineNumber, callData);
            Tracer.TraceInformation("Incoming Call data is prepared for handling. LineNr:{0}, Callnumber:{1} (Automatic Call Handling: {2})", lineNumber, callerNumberProcessed, this.AutomaticDatevClickHandling);

            if (this.AutomaticDatevClickHandling)
            {
                // Entering Automatic Datev Click Handling
                Tracer.TraceInformation("Entering Automatic Datev Click Handling.");

                IList<IContactData> queryContactDataList = null;
                LineData lineData;
                if (this.lineDataDict.TryGetValue(lineNumber, out lineData))
                {
                    queryContactDataList = lineData.ContactDataList;
                }
                else
                {
                    Tracer.TraceWarning("PrepareCallDataForHandlingIncomingCalls: Unable to read out LineData for Line {0}.", lineNumber);
                }

                // The contact list for the line must have been supplied earlier through
                // SetContactList; with no list or an empty list the call stays unhandled until
                // DatevClick.
                if (queryContactDataList != null && queryContactDataList.Count > 0)
                {
                    // Automatic handling needs exactly one contact; with more, the call stays
                    // unhandled and must be resolved through DatevClick.
                    if (queryContactDataList.Count > 1)
                    {
                        Tracer.TraceInformation(@"Call cannot be handled automatically. There are {0} Addressaten associated with this phonenumber: ""{1}""", queryContactDataList.Count, callerNumberProcessed);
                        return;
                    }

                    IContactData contactData = queryContactDataList.Single();

                    if (contactData != null)
                    {
                        Tracer.TraceInformation("PrepareCallDataForHandlingIncomingCalls > Creating Datev Contact object");
                        var datevContactData = new DatevContactData(contactData, this.fieldConfig);

                        callData.SetAddressatData(datevContactData.AddressatenID, datevContactData.AddressatenName, datevContactData.Note);

                        Tracer.TraceInformation(
                            "Id: '{0}' / Name: '{1}' / Note: '{2}'", 
                            datevContactData.AddressatenID, 
                            datevContactData.AddressatenName, 
                            datevContactData.Note);
                    }

                    // The call is marked handleable even if the single list entry is null, so it
                    // is still reported, just without addressee data.
                    callData.CanBeHandled = true;
                    this.NotifyDatev(ActionType.NewCall, callData);
                    Tracer.TraceInformation("Prepared Call data is handeld. NewCall is notified. LineNr:{0} CallNr: \"{1}\"", lineNumber, callerNumberProcessed);
                }
            }
        }

        /// <summary>
        /// Notifies the datev.
        /// </summary>
        /// <param name="actionType">Type of the action.</param>
        /// <param name="callData">The call data.</param>
        private void NotifyDatev(ActionType actionType, DatevCallData callData)
        {
            try
            {
                Tracer.TraceInformation("NotifyDatev > ActionType: {0}", actionType);
                switch (actionType)
                {
                    case ActionType.NewCall:
                        this.DatevTelephony.NewCall(callData);
                        break;
                    case ActionType.CallStateChanged:
                        this.DatevTelephony.CallStateChanged(callData);
                        break;
                    case ActionType.AddressatChanged:
                        this.DatevTelephony.CallAdressatChanged(callData);
                        break;
                }
            }
            catch (DatevException ex)
            {
                Tracer.TraceException(ex);
                // Only DatevException is logged and rethrown, and rethrowing with throw ex resets
                // its stack trace; other exceptions pass up unlogged.
                throw ex;
            }
        }
        #endregion
    }
}
