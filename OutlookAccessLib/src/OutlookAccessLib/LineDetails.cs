using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IpPbx.Client.AccessLib;
using IpPbx.Client.Interfaces;
using Microsoft.Office.Interop.Outlook;
using TorroTia.Tracing;

namespace OutlookAccessLib
{
    /// <summary>
    ///     A class that bundles Cti information and Outlook information for a specific line
    /// </summary>
    public sealed class LineDetails : IDisposable
    {
        /// <summary>
        ///     The object instance access lock object.
        /// </summary>
        private readonly object instanceAccess = new object();

        /// <summary>
        ///     Text that will be used when newly creating a journal item
        /// </summary>
        private readonly string IDS_JournalBody = "IDS_JournalBody";

        /// <summary>
        ///     Subject Text that will be used when an incoming call is successfully processed and active
        /// </summary>
        private readonly string IDS_JournalSubject = "IDS_JournalSubject";

        /// <summary>
        ///     Subject Text that will be used when an outgoing call is successfully processed and active. If note in bundle, then
        ///     use the incoming text!
        /// </summary>
        private readonly string IDS_JournalSubjectOut = "IDS_JournalSubjectOut";

        /// <summary>
        ///     The tracer instance
        /// </summary>
        private static readonly STraceInfo Log = new STraceInfo(new TraceSwitch("Outlook", "Outlook", "2"), typeof(LineDetails), true);

        /// <summary>
        ///     The CTI access provider
        /// </summary>
        private readonly IClientLineManagerAccessProvider clMgr;

        /// <summary>
        ///     The add-in options keeper
        /// </summary>
        private readonly IOutlookAddInOptionsKeeper confKeeper;

        /// <summary>
        ///     The phone number list
        /// </summary>
        private readonly IPhoneNumList phoneNumList;

        /// <summary>
        ///     An Outlook contact item representing the call
        /// </summary>
        private ContactItem contact;

        /// <summary>
        ///     True if peer is an internal number
        /// </summary>
        private bool isInternalCall;

        /// <summary>
        ///     True if peer number is numeric
        /// </summary>
        private bool isNumeric;

        /// <summary>
        ///     True if call is an outgoing call
        /// </summary>
        private bool isOutgoing;

        /// <summary>
        ///     An Outlook journal item representing the call
        /// </summary>
        private JournalItem journalItem;

        /// <summary>
        ///     The state of this line
        /// </summary>
        private PubCLMgrLineState lineState;

        /// <summary>
        ///     The original peer number (prefix stripped)
        /// </summary>
        private string peerNumber;

        /// <summary>
        ///     The time this call did start
        /// </summary>
        private DateTime? dtStart;

        /// <summary>
        ///     Call status flag to identify whener a call was ever active
        /// </summary>
        private bool isConnected;

        /// <summary>
        ///     Flag to check whether call actually happened
        /// </summary>
        private bool callSucceeded;

        /// <summary>
        ///     The peer name
        /// </summary>
        private string peerName;

        /// <summary>
        ///     The stripped number will be changed into E164
        /// </summary>
        private string strippedNumber;

        /// <summary>
        ///     If peer number can be converted to E164 then cononical number will save the number in E164, otherwise it is the
        ///     same as strippedNumber
        /// </summary>
        private string canonicalNumber;

        /// <summary>
        ///     Initializes a new instance of the <see cref="LineDetails" /> class.
        /// </summary>
        /// <param name="lineId">
        ///     Line Id of this LineDetails instance
        /// </param>
        /// <param name="addinConfigKeeper">
        ///     An <see cref="IOutlookAddInOptionsKeeper" /> instance. A test mock can be passed in for unit testing.
        /// </param>
        /// <param name="clm">
        ///     A cti access provider instance
        /// </param>
        /// <param name="phoneNumList">
        ///     The GAL entry list
        /// </param>
        public LineDetails(int lineId, IOutlookAddInOptionsKeeper addinConfigKeeper, IClientLineManagerAccessProvider clm, IPhoneNumList phoneNumList)
        {
            // These fields must be set before Refresh, because Refresh reads clMgr and LineId. If
            // the first fetch fails, the instance starts with the idle values from Reset.
            LineId = lineId;
            confKeeper = addinConfigKeeper;
            clMgr = clm;
            this.phoneNumList = phoneNumList;
            Refresh();
        }

        /// <summary>
        ///     True if call state indication should be received at Outlook level.
        /// </summary>
        public bool RequiresStateChangeNotification { get; private set; }

        /// <summary>
        ///     The line ID assigned to this line
        /// </summary>
        public int LineId { get; }

        #region IDisposable

        /// <inheritdoc cref="IDisposable.Dispose" />
        public void Dispose() { ReleaseOutlookInterfaces(); }

        #endregion

        /// <summary>
        ///     Called when line state changed.
        /// </summary>
        public void OnLineStateChanged()
        {
            Log.TraceInfo($"LineDetails.OnLineStateChanged: Line: {LineId}");
            // The previous number is kept only when the line was already Ringing or Active. It
            // must be read before Refresh, which overwrites peerNumber.
            string oldNumber = string.Empty;
            if (lineState == PubCLMgrLineState.PubLSActive || lineState == PubCLMgrLineState.PubLSRinging)
            {
                oldNumber = peerNumber;
            }

            Refresh();

            // Other states, such as OnHold, conference or transferring, do nothing here, so the
            // contact, the journal and the start time carry over to the next state.
            switch (lineState)
            {
                case PubCLMgrLineState.PubLSAlerting:
                    OnPubLSAlertingState();
                    break;
                case PubCLMgrLineState.PubLSRinging:
                case PubCLMgrLineState.PubLSActive:
                    // The handler runs only when the number changed. A Ringing to Active change
                    // with the same peer therefore does not look up the contact or write the
                    // journal a second time.
                    if (oldNumber != peerNumber)
                    {
                        OnPubLSActiveState();
                    }

                    break;
                case PubCLMgrLineState.PubLSInactive:
                case PubCLMgrLineState.PubLSTerminated:
                    OnPubLSInactiveState();
                    break;
            }
        }

        /// <summary>
        ///     Releases the contact.
        /// </summary>
        private void ReleaseContact()
        {
            // The lock matches the other contact accesses, which can come from the CTI thread. The
            // field is cleared so later code never touches a released object.
            lock (instanceAccess)
            {
                if (contact != null)
                {
                    if (Marshal.IsComObject(contact)) Marshal.ReleaseComObject(contact);
                }

                contact = null;
            }
        }

        /// <summary>
        ///     Releases the journal.
        /// </summary>
        private void ReleaseJournal()
        {
            lock (instanceAccess)
            {
                if (journalItem != null)
                {
                    if (Marshal.IsComObject(journalItem)) Marshal.ReleaseComObject(journalItem);
                }

                journalItem = null;
            }
        }

        /// <summary>
        ///     Releases the outlook interfaces.
        /// </summary>
        private void ReleaseOutlookInterfaces()
        {
            ReleaseContact();
            ReleaseJournal();
        }

        /// <summary>
        ///     Reset line status data to idle status.
        /// </summary>
        private void Reset()
        {
            // dtStart, isConnected and the COM items are left alone. A Refresh during a call keeps
            // its start time and connection flag; they are cleared only by ResetTime and the
            // Release methods.
            peerName = string.Empty;
            peerNumber = string.Empty;
            strippedNumber = string.Empty;
            canonicalNumber = string.Empty;
            isOutgoing = false;
            isInternalCall = false;
            lineState = PubCLMgrLineState.PubLSNone;
            callSucceeded = false;
            isNumeric = false;
        }

        /// <summary>
        ///     Reset connect time.
        /// </summary>
        private void ResetTime()
        {
            dtStart = null;
            isConnected = false;
        }

        /// <summary>
        ///     Refreshes this instance. Updates the outlook contact if it does not exist and its necessary due to line parameter
        ///     change)
        /// </summary>
        private void Refresh()
        {
            // Reset comes first. If the update below is missing, lineState stays PubLSNone and
            // OnLineStateChanged then takes no branch.
            Reset();

            LineStateUpdate update = null;
            try
            {
                update = clMgr.GetLineStateUpdate(LineId);
            }
            catch (Exception e)
            {
                // A thrown exception is treated like a null update.
                Log.TraceException(e, true);
            }

            if (update == null)
            {
                Log.TraceError($"LineDetails[{LineId}]: Can not get line state update from CLMgr");
                return;
            }

            lineState = update.State;
            // True for every state in which the call is or was connected, so a call on hold or in
            // conference still counts as successful.
            callSucceeded = lineState == PubCLMgrLineState.PubLSActive || lineState == PubCLMgrLineState.PubLSOnHold || lineState == PubCLMgrLineState.PubLSConferenceActive ||
                            lineState == PubCLMgrLineState.PubLSConferenceOnHold || lineState == PubCLMgrLineState.PubLSTransferring || lineState == PubCLMgrLineState.PubLSDirectCall;
            isOutgoing = update.IsOutgoing;
            isInternalCall = update.IsInternal;
            peerName = update.PeerName;
            peerNumber = update.OriginalPeerNumber;

            strippedNumber = string.Empty;
            // A peer number of exactly "0" is taken as internal and as its own stripped number.
            // canonicalNumber stays empty in that case.
            if ("0".Equals(peerNumber))
            {
                strippedNumber = peerNumber;
                isInternalCall = true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(update.PlainPeerNumber))
                {
                    strippedNumber = update.PlainPeerNumber;
                    // Parsing uses the current culture. "+4930123" counts as numeric, while a
                    // number with letters does not. Only numeric numbers are offered as new
                    // contacts.
                    if (float.TryParse(strippedNumber, out _))
                    {
                        isNumeric = true;
                    }
                }

                if (!string.IsNullOrWhiteSpace(update.CanonicalPeerNumber))
                {
                    // Without a canonical number this stays empty, and the journal and contact
                    // texts then carry an empty number.
                    canonicalNumber = update.CanonicalPeerNumber;
                }
            }

            Log.TraceInfo($"LineDetails[{LineId}]: State={lineState}, peerNumber={peerNumber}, peerName={peerName}, isOutgoing={isOutgoing}");
        }

        /// <summary>
        ///     Handles PubLSActive event.
        /// </summary>
        private void OnPubLSActiveState()
        {
            Log.TraceInfo("LineDetails.OnPubLSActiveState");
            if (!isConnected)
            {
                // isConnected is set once and stays true until ResetTime. It decides whether the
                // inactive handler writes a duration.
                if (lineState == PubCLMgrLineState.PubLSActive || lineState == PubCLMgrLineState.PubLSRinging)
                {
                    isConnected = true;
                }
            }

            // This is set before the empty-number check, so notifications are requested even for
            // calls without a peer number.
            RequiresStateChangeNotification = true;

            if (string.IsNullOrWhiteSpace(peerNumber))
            {
                Log.TraceWarning("LineDetails.OnPubLSActiveState > PeerNumber is empty");
                return;
            }

            if (isOutgoing == false)
            {
                try
                {
                    // The lookup must run first, because both the contact display and the journal
                    // entry below use the contact it stores.
                    GetOutlookContact();

                    IsActiveCallShownOrCreatedAsOutlookContact();
                    IsActiveJournalCallEntryWritten();
                }
                catch (Exception e)
                {
                    // This call will occur within CTI Thread    
                    Log.TraceException(e, true);
                }
            }
            else
            {
                // The "always" option is handled in the Alerting state. PopUpJournalEntry creates
                // at most one entry, so both options together still give a single journal.
                if (callSucceeded && confKeeper.Config.JournalOutgoingCallSuccess)
                {
                    PopUpJournalEntry(confKeeper.Config.ShowJournalOutgoingCall);
                }
            }

            Log.TraceInfo("LineDetails.OnPubLSActiveState done");
        }

        /// <summary>
        ///     Handles PubLSHandup event.
        /// </summary>
        private void OnPubLSInactiveState()
        {
            Log.TraceInfo("LineDetails.OnPubLSInactiveState");

            try
            {
                lock (instanceAccess)
                {
                    // An entry for a call that never reached Ringing or Active gets no duration
                    // here. It is only released below.
                    if (journalItem != null && isConnected) // Was journal available and call was ever active?
                    {
                        // Whole minutes, truncated and counted from journal creation, with a
                        // minimum of 1. For example, 30 s gives 1, 90 s gives 1 and 150 s gives 2.
                        int duration = dtStart != null ? (int)(DateTime.Now - dtStart.Value).TotalMinutes : 0;

                        journalItem.Duration = duration < 1 ? 1 : duration;
                        journalItem.Save();
                        ReleaseJournal();
                    }
                }
            }
            catch (Exception e)
            {
                // This call will occur within CTI Thread    
                Log.TraceException(e, true);
            }

            // This sits outside the try, so the contact and any journal not released above are
            // freed even when Save throws.
            ReleaseOutlookInterfaces();

            Reset();
            // ResetTime follows Reset so the next call on this line starts without a start time
            // and with isConnected false.
            ResetTime();

            RequiresStateChangeNotification = false;

            Log.TraceInfo("LineDetails.OnPubLSInactiveState done");
        }

        /// <summary>
        ///     Handles PubLSAlerting event.
        /// </summary>
        private void OnPubLSAlertingState()
        {
            Log.TraceInfo("LineDetails.OnPubLSAlertingState");
            // With this option the entry is created while the outgoing call is still alerting,
            // before it is answered.
            if (isOutgoing && confKeeper.Config.JournalOutgoingCallAlways) // Outgoing call always write journal entry option was checked
            {
                PopUpJournalEntry(confKeeper.Config.ShowJournalOutgoingCall);
            }

            Log.TraceInfo("LineDetails.OnPubLSAlertingState done");
        }

        /// <summary>
        ///     Pops up journal entry in outlook
        /// </summary>
        /// <param name="popUp">
        ///     True to immediately open up journal entry, false to save without notifying the user
        /// </param>
        private void PopUpJournalEntry(bool popUp)
        {
            Log.TraceInfo("PopUpJournalEntry");
            // A missing resource falls back to the key itself as the format. The number is
            // inserted at {0}.
            string text = string.Format(Restrings.ResourceManager.GetString(IDS_JournalBody, Restrings.Culture) ?? IDS_JournalBody, canonicalNumber);
            if (!string.IsNullOrWhiteSpace(peerName))
            {
                text = text + " " + peerName;
            }

            string subjectFormat;
            if (!isOutgoing)
            {
                subjectFormat = Restrings.ResourceManager.GetString(IDS_JournalSubject, Restrings.Culture) ?? IDS_JournalSubject;
            }
            else
            {
                subjectFormat = Restrings.ResourceManager.GetString(IDS_JournalSubjectOut, Restrings.Culture) ?? IDS_JournalSubjectOut;
            }

            // The peer name is preferred; the canonical number is used only when no name is known.
            string subject = string.Format(subjectFormat, string.IsNullOrWhiteSpace(peerName) ? canonicalNumber : peerName);

            lock (instanceAccess) // Do not assign to any journal property outside of instanceAccess
            {
                if (journalItem != null)
                {
                    // Only one journalItem per line
                    return;
                }

                dtStart = DateTime.Now; // Remember journal entry creation time
                // The contact is whatever GetOutlookContact stored and may be null. This class
                // looks up contacts only for incoming calls.
                journalItem = OutlookAccessProvider.CreateJournalEntryWithContact(subject, text, dtStart.Value, contact, popUp);
                Log.TraceInfo("PopUpJournalEntry: " + (journalItem != null ? "Success" : "Failed to create") + ": " + subject);
            }
        }

        /// <summary>
        ///     Shows the Outlook contact of an incoming ringing call or offers to create a new one.
        /// </summary>
        private void IsActiveCallShownOrCreatedAsOutlookContact()
        {
            Log.TraceInfo("IsActiveCallShownOrCreatedAsOutlookContact");
            if (isOutgoing)
            {
                return;
            }

            // && binds tighter than ||. This reads as (external and IdentifyExternalCall) or
            // (internal and IdentifyInternalCall).
            if (!isInternalCall && confKeeper.Config.IdentifyExternalCall || isInternalCall && confKeeper.Config.IdentifyInternalCall)
            {
                // Show or create only while ringing. Once the call is Active, answering does not
                // open the contact again.
                if (lineState != PubCLMgrLineState.PubLSRinging)
                {
                    Log.TraceInfo("IsActiveCallShownOrCreatedAsOutlookContact done > Call is not in ringing state");
                    return;
                }

                lock (instanceAccess)
                {
                    if (contact != null)
                    {
                        OutlookAccessProvider.ShowContactDetails(contact);
                        Log.TraceInfo("IsActiveCallShownOrCreatedAsOutlookContact done > Result: Show");
                        return;
                    }
                }

                // A new contact is offered only when no contact was found and the number parsed as
                // numeric.
                if (isNumeric && confKeeper.Config.CreateNewContact)
                {
                    OutlookAccessProvider.CreateNoSaveNewContact(canonicalNumber, peerName);
                    Log.TraceInfo("IsActiveCallShownOrCreatedAsOutlookContact done > Result: Create");
                    return;
                }
            }

            Log.TraceInfo("IsActiveCallShownOrCreatedAsOutlookContact done > Result: false");
        }

        /// <summary>
        ///     Writes a journal entry for the call if the options require it.
        /// </summary>
        private void IsActiveJournalCallEntryWritten()
        {
            Log.TraceInfo("IsActiveJournalCallEntryWritten");
            bool result = false;
            if (isOutgoing)
            {
                // Outgoing call succeeded?
                if (callSucceeded && confKeeper.Config.JournalOutgoingCallSuccess)
                {
                    PopUpJournalEntry(confKeeper.Config.ShowJournalOutgoingCall);
                    result = true;
                }
            }
            else
            {
                // Internal is tested first, so exactly one of the two incoming options applies,
                // each with its own pop-up setting.
                if (isInternalCall && confKeeper.Config.JournalInternalIncomingCall)
                {
                    PopUpJournalEntry(confKeeper.Config.ShowJournalInternalIncomingCall);
                    result = true;
                }
                else if (!isInternalCall && confKeeper.Config.JournalExternalIncomingCall)
                {
                    PopUpJournalEntry(confKeeper.Config.ShowJournalExternalIncomingCall);
                    result = true;
                }
                else
                {
                    result = false;
                }
            }

            Log.TraceInfo($"IsActiveJournalCallEntryWritten done > Result: {result}");
        }

        /// <summary>
        ///     Gets an Outlook contact associated with the peer of the specified call
        /// </summary>
        private void GetOutlookContact()
        {
            Log.TraceInfo("GetOutlookContact");
            // The previous contact is released first, so a changed peer number never keeps the old
            // contact.
            ReleaseContact();

            if (string.IsNullOrWhiteSpace(strippedNumber))
            {
                Log.TraceWarning("GetOutlookContact > LineDetails do not contain a number");
                return;
            }

            // If the lists are not loaded yet, this call gets no contact. The lookup runs again
            // only when the peer number changes.
            if (!phoneNumList.ListsLoaded)
            {
                Log.TraceWarning("GetOutlookContact > GAL not loaded completely. Please come back later.");
                return;
            }

            Log.TraceInfo("GetOutlookContact > Number: " + strippedNumber);

            // Internal numbers may have any length. External numbers need at least three
            // characters, so "12" is not looked up.
            if (isInternalCall && !string.IsNullOrWhiteSpace(strippedNumber) || !isInternalCall && strippedNumber != null && strippedNumber.Length > 2)
            {
                if (phoneNumList.FindEntry(strippedNumber, isInternalCall, true, false, out ContactWrapperExtract wrpe) && wrpe != null)
                {
                    Log.TraceInfo($"GetOutlookContact > Name: {wrpe.Name}, EntryId: {wrpe.EntryId}, OutlookEntryId: {wrpe.OutlookEntryId}");
                    ContactItem con = OutlookAccessProvider.GetContact(wrpe.OutlookEntryId, wrpe.StoreId);
                    if (con != null)
                    {
                        Log.TraceInfo("GetOutlookContact > GetContact > Success");
                    }
                    else
                    {
                        Log.TraceWarning("GetOutlookContact > GetContact > Failed");
                    }

                    lock (instanceAccess)
                    {
                        // This is assigned even when GetContact returned null, so the field then
                        // means no contact.
                        contact = con;
                    }
                }
                else
                {
                    Log.TraceInfo("GetOutlookContact > No match found");
                }
            }

            Log.TraceInfo("GetOutlookContact done");
        }
    }
}
