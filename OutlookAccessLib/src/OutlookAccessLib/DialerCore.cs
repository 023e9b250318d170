/*
 * Exposes phone-client add-in interfaces for Outlook: number-to-name resolution, contact lookup,
 * search and display, free/busy and appointment queries, and creation of mails, meetings, tasks,
 * journal entries and contacts, each returning a COM-style HRESULT int. The constructor sets the
 * resource culture, loads add-in and GAL settings, starts a registry monitor that reloads them on
 * change, builds the cached PhoneNumList and connects to the client line manager. Line-manager
 * notifications are routed to per-line LineDetails objects held in an array that is replaced
 * atomically when the line count changes. Most lookups go to the PhoneNumList cache, private
 * entries before global ones, and display or creation goes through the static
 * OutlookAccessProvider.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using IpPbx.CLMgrLib;
using IpPbx.Client.Interfaces;
using IpPbx.Client.Plugin.Outlook.RegistrySettings;
using TorroTia.Tracing;

namespace OutlookAccessLib
{
    /// <exclude/>
    public class DialerCore : IDisposable, ICalenderSearchAddIn,
        IClientContactAddIn, IClientJournalAddIn, ICalenderSearchAddIn2, IClientResolverAddIn, IContactDataPlugin,
        IFulltextSearchAddIn, IOutlookAddInOptionsKeeper
    {
        #region Const Values

        /// <summary>
        /// GUID string returned unchanged as this plugin's ID by GetContactDataPluginID, and
        /// through it stamped into every ContactDataEntryWrapper this class builds.
        /// </summary>
        private const string ClassIdDialerCore = "{f8e5536f-4c00-11d3-80bc-00105a653379}"; // IpPbxOutlookAccess.DialerCore
        /// <summary>
        /// Static logger shared by all instances of this class.
        /// </summary>
        private static readonly STraceInfo Log = new STraceInfo(new TraceSwitch("Outlook", "Outlook", "2"), typeof(DialerCore), true);

        /// <summary>
        /// Upper bound on the entries SearchContacts puts into its result collection;
        /// FillCachedContactDataCollection stops adding once the collection holds this many.
        /// </summary>
        private const int SEARCH_CONTACT_LIMIT = 50;

        /// <summary>
        /// Standard COM failure codes, written with unchecked casts because their hex values do not
        /// fit a signed int. E_NOINTERFACE is returned by ResolveNumber while the contact lists are
        /// still loading.
        /// </summary>
        private const int E_FAIL = unchecked((int)0x80004005);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        /// <summary>
        /// Replaced as a whole by ReloadConfig on construction and on every registry change;
        /// GetLineDetails reads its identify and journal flags on each line event.
        /// </summary>
        public OutlookAddinOptions Config { get; private set; }

        /// <summary>
        /// Loaded together with Config by ReloadConfig and handed to the PhoneNumList along with
        /// it.
        /// </summary>
        public GalOptions GalConfig { get; private set; }

        #endregion Const Values

        #region Members

        /// <summary>
        /// Starts empty so GetLineDetails can run before LoadLines; the reference is only ever
        /// replaced whole through Interlocked.Exchange, never modified in place.
        /// </summary>
        private LineDetails[] allLineDetails = new LineDetails[0];

        /// <summary>
        /// Set to null during Dispose; the number-converting helpers check it for null before use.
        /// </summary>
        private ClientLineManagerAccessProvider theClm;
        private PhoneNumList phoneList;

        /// <summary>
        /// Created once in the constructor and disposed first in Dispose(true).
        /// </summary>
        private readonly RegistryChangeMonitor regMon;

        #endregion Members

        #region Constructor and Destructor

        /// <summary>
        /// Order matters: the config must exist before PhoneNumList is built from it, and both
        /// theClm and phoneList must be set before LoadLines, because each LineDetails receives
        /// them. The registry monitor starts before phoneList exists, which is why ReloadConfig
        /// uses a null-conditional call on it.
        /// </summary>
        public DialerCore()
        {
            // Load regional culture setting from the .config file to use the correct resources
            Log.TraceVerbose("Loading Language setting from .config");
            string configSectionName = "applicationSettings/TorroTia.Properties.Settings";
            System.Configuration.ClientSettingsSection configSection = System.Configuration.ConfigurationManager.GetSection(configSectionName) as System.Configuration.ClientSettingsSection;
            // Walks the section with null-conditional steps so a missing section, setting or value
            // falls back to "en" instead of throwing.
            string culture = configSection?.Settings?.Get("Culture")?.Value?.ValueXml?.InnerText ?? "en";
            Log.TraceVerbose($"Culture: {culture} (Extracted settings from the '{configSectionName}' section (of type '{configSection?.GetType()}') of {AppDomain.CurrentDomain.SetupInformation.ConfigurationFile})");
            Restrings.Culture = new CultureInfo(culture);
            // Reads one resource in the chosen culture only to log it, confirming the culture took
            // effect; "Failure" is logged if the lookup returns null.
            string isLocalized = Restrings.ResourceManager.GetString(nameof(Restrings.IDS_BusinessTelephoneNumber), Restrings.Culture) ?? "Failure";
            Log.TraceVerbose($"Test message from restrings ({nameof(Restrings.IDS_BusinessTelephoneNumber)}): '{isLocalized}'");

            // Load config
            Log.TraceVerbose("Loading config from the registry");
            ReloadConfig();

            // Start monitoring changes in the registry
            Log.TraceVerbose($"Starting to monitor Registry {AddinOptionsProvider.RegHive} {AddinOptionsProvider.GetRegKeyPathAddInOptions()}");
            // Watches the add-in options key with the LAST_SET filter; notifications arrive at
            // ProcessRegMonChanged or ProcessRegMonError.
            this.regMon = new RegistryChangeMonitor(AddinOptionsProvider.RegHive, AddinOptionsProvider.GetRegKeyPathAddInOptions(), RegNotifyChange.LAST_SET);
            // Handlers are attached before Start so no event raised after the monitor starts is
            // missed.
            this.regMon.ChangedEventHandler += this.ProcessRegMonChanged;
            this.regMon.ErrorEventHandler += this.ProcessRegMonError;
            this.regMon.Start();

            // Load lists
            this.phoneList = new PhoneNumList(this.Config, this.GalConfig);

            // Client line Access
            this.theClm = new ClientLineManagerAccessProvider();
            // Subscribed before LoadLines so a later PUB_NEW_LINES notification rebuilds the
            // array; the initial count comes from NumberOfLines.
            this.theClm.OnClientLineManagerNotification += this.HandleClientLineManagerNotification;
            this.LoadLines(this.theClm.NumberOfLines);
        }

        /// <summary>
        /// Finalizer path: Dispose(false) skips the managed disposals and only clears phoneList and
        /// marks the object disposed.
        /// </summary>
        ~DialerCore()
        {
            Dispose(false);
        }

        /// <summary>
        /// Runs on construction and from the registry monitor's changed event. Loading errors are
        /// collected and logged rather than thrown, so Config and GalConfig are always reassigned
        /// to whatever the provider returns.
        /// </summary>
        void ReloadConfig()
        {
            var exceptions = new System.Collections.ObjectModel.Collection<Exception>();
            this.Config = AddinOptionsProvider.LoadSettings(exceptions);
            if (exceptions.Count > 0) { Log.TraceException(new AggregateException(exceptions), true); }
            var sb = new StringBuilder();
            // The same collection is passed again, so exceptions from the first load are still
            // present here; the GAL summary in sb is logged only when neither load reported an
            // exception.
            this.GalConfig = AddinOptionsProvider.LoadGalSettings(exceptions, sb);
            if (exceptions.Count > 0) { Log.TraceException(new AggregateException(exceptions), true); }
            else { Log.TraceInfo(sb.ToString()); }
            // phoneList is null during the first call from the constructor; on later calls the new
            // settings are pushed into the existing cache rather than rebuilding it.
            this.phoneList?.ChangeConfig(this.Config, this.GalConfig);
        }

        /// <summary>
        /// Reports the version of the assembly containing this object's runtime type, always with
        /// S_OK.
        /// </summary>
        public int GetVersion(out string version)
        {
            var assembly = System.Reflection.Assembly.GetAssembly(this.GetType());
            version = assembly.GetName().Version.ToString();
            Log.TraceInfo($"{nameof(GetVersion)}() returning {version}");
            return HRESULT.S_OK;
        }

        #endregion Constructor and Destructor

        #region LineDetails Logic

        /// <summary>
        /// Builds one LineDetails per index 0 to iLineCount-1, publishes the new array atomically
        /// and only then disposes the old entries, so a concurrent GetLineDetails always sees a
        /// complete array, old or new. Called with 0 from Dispose, this empties the array and
        /// disposes every existing line.
        /// </summary>
        void LoadLines(int iLineCount)
        {
            // Create a new list and add a LineDetails entry for each of the phone's lines
            var list = new List<LineDetails>();
            for (int i = 0; i < iLineCount; i++)
            {
                list.Add(new LineDetails(i, this, this.theClm, this.phoneList));
            }

            // Replace the lines array with the new list and then dispose all entries of the old array
            LineDetails[] oldArray = Interlocked.Exchange(ref this.allLineDetails, list.ToArray());
            foreach (var item in oldArray)
            {
                item.Dispose();
            }
            Log.TraceInfo($"{nameof(LoadLines)} > {nameof(LineDetails)} > Old Count: {oldArray.Length}, New Count: {iLineCount}");
        }

        /// <summary>
        /// Returns the LineDetails for a notification's line index, or null when the event should
        /// be dropped: events are off, the array is still empty, the index is out of range, or
        /// neither the configuration nor the line itself needs state changes. Example: with three
        /// lines loaded, index 3 fails the range check and is logged as an error, while index 0 on
        /// an empty array is logged only as info.
        /// </summary>
        private LineDetails GetLineDetails(int iLine)
        {
            Log.TraceInfo($"GetLineDetails > Line: {iLine}");
            // When theClm reports EventsOff the event is dropped before the array is touched.
            if (this.theClm.EventsOff)
            {
                Log.TraceInfo("GetLineDetails > Ignore event, connection already released");
                return null;
            }

            // Copies the field once so the length checks and the indexing below use the same array
            // even if LoadLines swaps it meanwhile.
            var arrLineDetails = this.allLineDetails;
            // after successful initialization the array will never be empty
            // but directly after initialization it can be empty on the first call
            if (iLine == 0 && arrLineDetails.Length == 0)
            {
                Log.TraceInfo("GetLineDetails > Ignore event, LineDetails not initialized");
                return null;
            }

            if (iLine < 0 || iLine >= arrLineDetails.Length)
            {
                Log.TraceError($"GetLineDetails > Invalid line index in arrLineDetails > Index: {iLine}");
                return null;
            }

            LineDetails ld = arrLineDetails[iLine];
            // Any identification, contact-creation or journaling option means every line state
            // change must be processed; if all are off, only lines that report
            // RequiresStateChangeNotification themselves are returned.
            bool isConfiguredForLineStateChanges = Config.IdentifyExternalCall || Config.IdentifyInternalCall || Config.CreateNewContact ||
                    Config.JournalExternalIncomingCall || Config.JournalInternalIncomingCall || Config.JournalOutgoingCallSuccess || Config.JournalOutgoingCallAlways;
            Log.TraceVerbose($"Config requires line states to be monitored: {isConfiguredForLineStateChanges}");
            if (isConfiguredForLineStateChanges || ld.RequiresStateChangeNotification)
            {
                Log.TraceInfo($"GetLineDetails > Got line details object > Line: {iLine}");
                return ld;
            }

            Log.TraceInfo($"GetLineDetails > Nobody needs this line details (neither the config, nor is the line in Active state) > Line: {iLine}");
            return null;
        }

        /// <summary>
        /// Dispatches line-manager messages: incoming-call and connection-released messages forward
        /// to that line's OnLineStateChanged with e.Param as the line index, and new-lines messages
        /// rebuild the array with e.Param as the count. Exceptions are caught and logged so none
        /// propagate back to the notifying line manager.
        /// </summary>
        private void HandleClientLineManagerNotification(object sender, LineManagerEventArgs e)
        {
            try
            {
                Log.TraceVerbose($"CLM Notification: {((PubCLMgrMessages)e.Msg).ToString()}");
                switch (e.Msg)
                {
                    case (int)PubCLMgrMessages.PUB_LINE_INCOMING:
                        this.GetLineDetails(e.Param)?.OnLineStateChanged();
                        break;

                    case (int)PubCLMgrMessages.PUB_CONNECTION_RELEASED:
                        this.GetLineDetails(e.Param)?.OnLineStateChanged();
                        break;

                    case (int)PubCLMgrMessages.PUB_NEW_LINES:
                        this.LoadLines(e.Param);
                        break;

                    // These messages are listed only for clarity; they share the default branch
                    // and are ignored.
                    case (int)PubCLMgrMessages.PUB_CONNECTION_ESTABLISHED:
                    case (int)PubCLMgrMessages.PUB_CONNECTION_DELETED:
                    case (int)PubCLMgrMessages.PUB_CONNECTION_HELD:
                    case (int)PubCLMgrMessages.PUB_TRACE_MESSAGE:
                    default:
                        // ignore other notifications
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }
        }

        #endregion LineDetails Logic

        #region IDisposable Support

        private bool disposedValue = false;

        /// <summary>
        /// Standard dispose pattern guarded by disposedValue so repeated calls do nothing. With
        /// disposing true the order is registry monitor, all lines through LoadLines(0), line
        /// manager after unsubscribing, then the phone list.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    this.regMon.Dispose();

                    // Dispose all LineDetails objects
                    this.LoadLines(0);

                    if (this.theClm != null)
                    {
                        // Unsubscribing before disposing stops notifications from reaching this
                        // object while it is being torn down.
                        this.theClm.OnClientLineManagerNotification -= HandleClientLineManagerNotification;
                        this.theClm.Dispose();
                    }
                    this.theClm = null;

                    this.phoneList.Dispose();
                }

                // Runs on both paths, so after finalization phoneList is null as well.
                this.phoneList = null;
                this.disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // The finalizer is not needed once Dispose has run.
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Support

        ////////////////////////////////////////
        ////////////////////////////////////////

        enum FreeBusyState
        {
            /// <summary>
            /// Only these two values of the numeric free/busy scale are named;
            /// ProcessFreeBusyResult compares raw digits 0 to 4 against them.
            /// </summary>
            Free = 0,
            Unknown = 4
        }

        /// <summary>
        /// Fills current and next free/busy state for a name, with end times as OLE Automation
        /// dates. Outputs start as Unknown with both times set to now, and stay so when the
        /// provider succeeds but returns a blank string. Returns E_FAIL for a blank name or when
        /// OutlookAccessProvider.FreeBusy reports failure, otherwise S_OK.
        /// </summary>
        public int FreeBusy(string name, out int currentState, out double currentStateTill, out int nextState, out double nextStateTill)
        {
            Log.TraceInfo($"{nameof(FreeBusy)}");
            currentState = (int)FreeBusyState.Unknown;
            currentStateTill = DateTime.Now.ToOADate();
            nextState = (int)FreeBusyState.Unknown;
            nextStateTill = currentStateTill;

            if (string.IsNullOrWhiteSpace(name))
            {
                Log.TraceError($"{nameof(FreeBusy)} > No name given > Aborting...");
                return E_FAIL;
            }
            Log.TraceInfo($"{nameof(FreeBusy)} > Name: '{name}'");

            // ProcessFreeBusyResult reads the returned string as one state digit per minute
            // counted from midnight.
            bool result = OutlookAccessProvider.FreeBusy(name, DateTime.Now, 1, out var freeBusyResult);
            if (result)
            {
                if (!string.IsNullOrWhiteSpace(freeBusyResult))
                {
                    ProcessFreeBusyResult(freeBusyResult, out currentState, out currentStateTill, out nextState, out nextStateTill);
                }
                Log.TraceInfo($"{nameof(FreeBusy)} -> Succeeded");
                return HRESULT.S_OK;
            }
            else
            {
                Log.TraceError($"{nameof(FreeBusy)} -> Failed");
                return E_FAIL;
            }
        }

        /// <summary>
        /// Parses a string of state digits indexed by minute of day. The digit at the current
        /// minute gives the current state, busier non-free digits extend it (Tentative 1 followed
        /// by Busy 3 raises it to 3), and the first minute that switches between free and non-free
        /// ends it and starts the next state, which runs until the next such switch, the first
        /// Unknown digit, or the end of the string.
        /// </summary>
        private static void ProcessFreeBusyResult(string freeBusyResult, out int currentState,
            out double currentStateTill, out int nextState, out double nextStateTill)
        {
            currentState = (int)FreeBusyState.Unknown;
            currentStateTill = DateTime.Now.ToOADate();
            nextState = (int)FreeBusyState.Unknown;
            nextStateTill = currentStateTill;

            if (string.IsNullOrWhiteSpace(freeBusyResult))
            {
                Log.TraceError($"{nameof(ProcessFreeBusyResult)} > Nothing to parse.");
                return;
            }

            int iFreeBusyResultLength = freeBusyResult.Length;
            DateTime dateTimeNow = DateTime.Now;
            // Truncates to the whole minute so the minute index and every time computed from it
            // fall on minute boundaries.
            dateTimeNow = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, dateTimeNow.Hour, dateTimeNow.Minute, 0, 0);
            // Example: at 10:30 the index is 10*60+30 = 630, so a full-day string of 1440 digits
            // is read from position 630.
            int iCurrentMinuteIndex = dateTimeNow.Hour * 60 + dateTimeNow.Minute;

            // iCurrentMinuteIndex should always be smaller than iFreeBusyResultLength
            // e.g. freeBusyResult has length == 60 (one hour) and currentMinuteIndex is 60 as well
            // -> theCurMinuteIndex should be ok for freeBusyResult[0]
            // else log it and return indefinite free busy state until something changes...
            if (iCurrentMinuteIndex >= iFreeBusyResultLength)
            {
                Log.TraceInfo($"{nameof(ProcessFreeBusyResult)} > Information string is empty or invalid -> FreeBusyResultLength: {iFreeBusyResultLength}");
                return;
            }

            /* FreeBusy Information:
             Values:
             0 -> FreeBusy
             1 -> Tentative
             2 -> OutOfOffice
             3 -> Busy
             4 -> Unknown
             */
            int iCurrentFreeBusyState = freeBusyResult[iCurrentMinuteIndex] - '0'; // convert to int by subtracting char the '0' char from it
            // Only 0 to 3 are accepted as a current state; an Unknown digit 4 or a non-digit
            // character leaves all outputs at their Unknown defaults.
            if (iCurrentFreeBusyState < (int)FreeBusyState.Free || iCurrentFreeBusyState >= (int)FreeBusyState.Unknown)
            {
                // log and return undefined free busy state
                Log.TraceWarning($"{nameof(ProcessFreeBusyResult)} > Current state is invalid -> State ID: {iCurrentFreeBusyState}");
                return;
            }

            int iNextFreeBusyState = (int)FreeBusyState.Unknown;
            // Both end times default to the end of the string: with length 1440 at index 630 that
            // is now plus 810 minutes, used when no change is found before the string ends.
            DateTime curStateTill = dateTimeNow + new TimeSpan(0, iFreeBusyResultLength - iCurrentMinuteIndex, 0);
            DateTime nextStateStart = dateTimeNow + new TimeSpan(0, iFreeBusyResultLength - iCurrentMinuteIndex, 0);
            bool bCurrentStateSet = false;
            // TimeSpan(0, 0, n, 0) below is days, hours, minutes, seconds, so time is now plus i
            // minus the current index in minutes.
            for (int i = iCurrentMinuteIndex + 1; i < iFreeBusyResultLength; ++i)
            {
                int newValue = freeBusyResult[i] - '0'; // convert char to int by subtracting '0' char
                DateTime time = dateTimeNow + new TimeSpan(0, 0, i - iCurrentMinuteIndex, 0);
                // An Unknown digit ends the scan; before any change it becomes the next state with
                // the current state ending there, after a change it only ends the next state.
                if (newValue == 4)
                {
                    // if the new value is unknown just set the next value to unknown, too (if it we don't have one yet)
                    // and exit loop
                    if (!bCurrentStateSet)
                    {
                        iNextFreeBusyState = newValue;
                        curStateTill = time;
                    }
                    nextStateStart = time;
                    break;
                }

                // Phase one: still looking for the minute where the current state ends.
                if (!bCurrentStateSet)
                {
                    if (iCurrentFreeBusyState != (int)FreeBusyState.Free)  //== 0 -> Freebusy
                    {
                        if (newValue == (int)FreeBusyState.Free)
                        {
                            iNextFreeBusyState = newValue;
                            curStateTill = time;
                            bCurrentStateSet = true;
                        }
                        else if (newValue > iCurrentFreeBusyState)
                        {
                            iCurrentFreeBusyState = newValue; // check for busier states (Busy > OutOfOffice > Tentative)
                        }
                    }
                    else
                    {
                        // Current free busy is "FreeBusy" > just compare to zero
                        if (newValue != (int)FreeBusyState.Free)
                        {
                            iNextFreeBusyState = newValue;
                            curStateTill = time;
                            bCurrentStateSet = true;
                        }
                    }
                }
                else // at least one change has already been stored as next state
                {
                    // Phase two mirrors phase one for the next state: a non-free next state grows
                    // to busier digits and ends at the first free minute, while a free next state
                    // ends at the first non-free minute.
                    if (iNextFreeBusyState != (int)FreeBusyState.Free) // == 0 -> Freebusy
                    {
                        if (newValue == (int)FreeBusyState.Free)
                        {
                            // there is another change to freebusy, so we can leave the loop now
                            nextStateStart = time;
                            break;
                        }
                        else if (newValue > iNextFreeBusyState)
                        {
                            iNextFreeBusyState = newValue; // check for busier states (Busy > OutOfOffice > Tentative)
                        }
                    }
                    else
                    {
                        // Current free busy is "FreeBusy" > just compare to zero
                        if (newValue != (int)FreeBusyState.Free)
                        {
                            // there is another change to freebusy, so we can leave the loop now
                            nextStateStart = time;
                            break;
                        }
                    }
                }
            }
            // Trace: at 10:30 with index 630, digit 3 from 630, 0 from 645 and 2 from 700 give
            // current Busy until 10:45 and next Free until 11:40.
            Log.TraceInfo($"FreeBusy > CurrentState: {iCurrentFreeBusyState}, CurrentStateTill: {curStateTill}, NextState: {iNextFreeBusyState}, NextStateTill: {nextStateStart}");
            currentState = iCurrentFreeBusyState;
            nextState = iNextFreeBusyState;
            currentStateTill = curStateTill.ToOADate();
            nextStateTill = nextStateStart.ToOADate();
        }

        /// <summary>
        /// Resolves a search string to a display name and address, first through Outlook's
        /// recipient resolution and, if that fails, through ResolveNumber on the cached contacts. A
        /// cache hit is then passed back to Outlook by name to obtain the address and Exchange
        /// flag, and Outlook's name replaces the cached one only when it is not blank.
        /// </summary>
        public int ResolveRecipient(string searchString, out string resolvedName, out string resolvedEMailAddress, out bool isResolved, out bool isExchangeUser, bool showDetails)
        {
            resolvedName = string.Empty;
            resolvedEMailAddress = string.Empty;
            isResolved = false;
            isExchangeUser = false;

            if (string.IsNullOrWhiteSpace(searchString))
            {
                Log.TraceError($"{nameof(ResolveRecipient)} > No SearchString given > Aborting...");
                return E_FAIL;
            }

            Log.TraceInfo($"{nameof(ResolveRecipient)} > {searchString}");

            // first search in outlook recipient collection
            isResolved = OutlookAccessProvider.ResolveRecipient(searchString, out resolvedName, out resolvedEMailAddress, out isExchangeUser, showDetails);

            if (isResolved)
            {
                return HRESULT.S_OK;
            }

            // if we got here we need to search in the phone's contacts
            int result = ResolveNumber(searchString, out resolvedName);
            if (result != HRESULT.S_OK)
            {
                Log.TraceInfo($"{nameof(ResolveRecipient)} > Search failed");
                return E_FAIL;
            }

            Log.TraceInfo($"{nameof(ResolveRecipient)} > Found recipient in own number cache");
            isResolved = true;
            // The return value is ignored; isResolved stays true, and resolvedEMailAddress and
            // isExchangeUser take whatever this second lookup sets.
            OutlookAccessProvider.ResolveRecipient(resolvedName, out string fNameToUse, out resolvedEMailAddress, out isExchangeUser, showDetails);
            if (!string.IsNullOrWhiteSpace(fNameToUse))
            {
                resolvedName = fNameToUse;
            }

            // ShowContact receives the original search string as the number, so ShowContactEx
            // looks the contact up by name and, if that succeeds, also by that string.
            if (showDetails && !isExchangeUser)
            {
                ShowContact(searchString, resolvedName, false, true);
            }
            return HRESULT.S_OK;
        }

        /// <summary>
        /// This and the following create and open methods forward to OutlookAccessProvider and map
        /// its boolean to S_OK or E_FAIL; OpenCalendar alone maps failure to S_FALSE and rejects a
        /// blank recipient up front.
        /// </summary>
        public int CreateMeetingRequest(string recipient, string subject, string body)
        {
            Log.TraceInfo($"{nameof(CreateMeetingRequest)}({nameof(recipient)}=<{recipient}>, {nameof(subject)}=<{subject}>)");
            bool result = OutlookAccessProvider.CreateMeetingRequest(recipient, subject, body);
            Log.TraceInfo($"{nameof(CreateMeetingRequest)} > Result: {result}");
            return result ? HRESULT.S_OK : E_FAIL;
        }

        public int OpenCalendar(string recipient)
        {
            if (string.IsNullOrWhiteSpace(recipient))
            {
                Log.TraceError($"{nameof(OpenCalendar)} > Missing recipient name");
                return E_FAIL;
            }
            Log.TraceInfo($"{nameof(OpenCalendar)} > {recipient}");
            var result = OutlookAccessProvider.OpenCalendar(recipient);
            Log.TraceInfo($"{nameof(OpenCalendar)} > Result: {result}");
            return result ? HRESULT.S_OK : HRESULT.S_FALSE;
        }

        public int CreateTaskRequest(string recipient, string subject, string body)
        {
            Log.TraceInfo($"{nameof(CreateTaskRequest)}");
            bool result = OutlookAccessProvider.CreateTaskRequest(recipient, subject, body);
            Log.TraceInfo($"{nameof(CreateTaskRequest)} > Result: {result}");
            return result ? HRESULT.S_OK : E_FAIL;
        }

        public int CreateEMail(string recipient, string subject, string body)
        {
            Log.TraceInfo("CreateEmail");
            bool result = OutlookAccessProvider.CreateEmail(recipient, subject, body);
            Log.TraceInfo($"CreateEmail > Result: {result}");
            return result ? HRESULT.S_OK : E_FAIL;
        }

        /// <summary>
        /// Always returns S_OK; the running state is only reported through bRunning.
        /// </summary>
        public int IsOfficeRunning(out bool bRunning)
        {
            bRunning = OutlookAccessProvider.IsOutlookRunning();
            Log.TraceInfo($"{nameof(IsOfficeRunning)} > Result: {bRunning}");
            return HRESULT.S_OK;
        }

        /// <summary>
        /// Returns S_OK only when the provider finds an appointment for the name, with the end time
        /// converted to an OLE Automation date; a blank name or no appointment gives S_FALSE with
        /// pEndTime left at 0.
        /// </summary>
        public int HasAppointment(string name, out double pEndTime, out bool pIsPrivate, out int pType, out string pSubject)
        {
            int iResult = HRESULT.S_FALSE;
            pEndTime = 0.0;
            pIsPrivate = false;
            pType = (int)FreeBusyState.Unknown;
            pSubject = string.Empty;

            if (string.IsNullOrWhiteSpace(name))
            {
                Log.TraceError($"{nameof(HasAppointment)} > No Name given -> Bye Bye ;-)");
                return iResult;
            }

            Log.TraceInfo($"{nameof(HasAppointment)} > Name: {name}");

            if (OutlookAccessProvider.HasAppointment(name, out var endTime, out pIsPrivate, out pType, out pSubject))
            {
                Log.TraceInfo($"{nameof(HasAppointment)} > Subject: {pSubject}, EndTime: {pEndTime}, IsPrivate: {pIsPrivate}, Type: {pType}");
                pEndTime = endTime.ToOADate();
                iResult = HRESULT.S_OK;
            }

            Log.TraceInfo($"{nameof(HasAppointment)} > Result: {iResult}");
            return iResult;
        }

        /// <summary>
        /// Both getters always run; a failing name result is returned in preference to the version
        /// result.
        /// </summary>
        public int GetPluginInformation(out string pName, out string pVersion)
        {
            Log.TraceInfo($"{nameof(GetPluginInformation)} > Outlook");
            int iGetNameResult = GetContactDataPluginName(out pName);
            int iGetVersionResult = GetVersion(out pVersion);
            if (iGetNameResult != HRESULT.S_OK)
            {
                return iGetNameResult;
            }
            else
            {
                return iGetVersionResult;
            }
        }

        /// <summary>
        /// Maps to the private ShowContactEx with no contact id and the number and name in that
        /// method's order; popUp is not passed on.
        /// </summary>
        public int ShowContact(string number, string name, bool createIfDoesNotExist, bool popUp)
        {
            return ShowContactEx(string.Empty, name, number, createIfDoesNotExist);
        }

        public int CreateJournalEntry(string subject, string body, int duration, string charging, double startDate, bool popUp)
        {
            Log.TraceInfo($"{nameof(CreateJournalEntry)}");
            // startDate arrives as an OLE Automation date and is converted back to DateTime for
            // the provider.
            var result = OutlookAccessProvider.CreateJournalEntry(subject, body, duration, charging, DateTime.FromOADate(startDate), popUp);
            Log.TraceInfo($"{nameof(CreateJournalEntry)} > Result: {result}");
            return result ? HRESULT.S_OK : E_FAIL;
        }

        ////////////////////////////////////////////
        //
        // IClientResolverAddin
        //
        /////////////////////////////////////////////
        public int ResolveNumber(string number, out string name)
        {
            // Returns S_OK with a name only when the number is found in the cache and its entry id
            // resolves again to a private or global contact; E_INVALIDARG for a blank number,
            // E_NOINTERFACE while lists are still loading, otherwise S_FALSE.
            Log.TraceInfo($"{nameof(ResolveNumber)} begins ----------");
            name = string.Empty;

            if (string.IsNullOrWhiteSpace(number))
            {
                Log.TraceError($"{nameof(ResolveNumber)}: Provided number parameter is empty");
                return HRESULT.E_INVALIDARG;
            }

            if (!this.phoneList.ListsLoaded)
            {
                Log.TraceWarning($"{nameof(ResolveNumber)} > GAL not loaded completely. Please come back later.");
                return E_NOINTERFACE;
            }

            var pushNumber = number;
            var strippedNumber = pushNumber;
            Log.TraceInfo($"{nameof(ResolveNumber)} > Number: {pushNumber}");

            // "0" is searched as given; other numbers are converted to the plain style by the line
            // manager, and a blank conversion result keeps the input.
            if (pushNumber != "0" && theClm != null)
            {
                string convertedNumber = theClm.ConvertNumber(PubCLMgrNumberStyle.Plain, number);
                if (!string.IsNullOrWhiteSpace(convertedNumber))
                {
                    strippedNumber = convertedNumber;
                }
            }
            Log.TraceInfo($"{nameof(ResolveNumber)} > StrippedNumber: {strippedNumber}");
            // Exact matching is requested only when conversion left the number unchanged.
            bool exactMatch = strippedNumber == pushNumber;
            Log.TraceInfo($"{nameof(ResolveNumber)} > Exact Match: {exactMatch}");

            // Non-exact searches need at least three characters after conversion; for example a
            // changed number of two characters is not searched at all and the method returns
            // S_FALSE, while an unchanged "12" is searched exactly.
            if (exactMatch && strippedNumber.Length > 0 || !exactMatch && strippedNumber.Length > 2)
            {
                Log.TraceInfo($"{nameof(ResolveNumber)} > Searching in cached contacts");
                if (this.phoneList.FindEntry(strippedNumber, exactMatch, true, true, out var extract) && extract != null)
                {
                    Log.TraceInfo($"{nameof(ResolveNumber)} > Match found > Name: {extract.Name},  EntryId: {extract.EntryId}");
                    // The match's EntryId is resolved again to get the display name with
                    // apostrophes removed; if that fails the method falls through to S_FALSE.
                    if (ResolveRecipientById(extract.EntryId, out name, out bool realUser))
                    {
                        Log.TraceInfo($"{nameof(ResolveNumber)} done (S_OK): Name: {name}, IsRealUser: {realUser}");
                        return HRESULT.S_OK;
                    }
                }
                Log.TraceInfo($"{nameof(ResolveNumber)} > No match found in cached contacts");
            }

            Log.TraceInfo($"{nameof(ResolveNumber)} done (S_FALSE)");
            return HRESULT.S_FALSE;
        }


        /// <summary>
        /// Get the preferred number style of this plugin.
        /// </summary>
        /// <param name="preferredNumberStyle">Output: The preferred number style of this plugin</param>
        /// <returns>HRESULT value</returns>
        public int GetPreferredNumberStyle(out int preferredNumberStyle)
        {
            preferredNumberStyle = 0; // IsDefault
            Log.TraceInfo($"{nameof(GetPreferredNumberStyle)}()  returning {preferredNumberStyle}");
            return HRESULT.S_OK;
        }

        //////////////////////////////////////////////
        //
        // IContactDataPlugin implementation
        //
        //////////////////////////////////////////////


        public int GetContactDataPluginID(out string pluginID)
        {
            Log.TraceInfo($"{nameof(GetContactDataPluginID)}: returning {ClassIdDialerCore}");
            pluginID = ClassIdDialerCore;
            return HRESULT.S_OK;
        }

        public int GetContactDataPluginName(out string name)
        {
            name = "Outlook";
            return HRESULT.S_OK;
        }

        /// <summary>
        /// Looks up a contact id in the private cache, then the global cache, returning a
        /// ContactDataEntryWrapper as contact. GetCachedContactData turns an entry without numbers
        /// into null, so a private hit with no number falls through to the global lookup. S_FALSE
        /// while lists load or with no usable match.
        /// </summary>
        public int GetContactByID(string contactID, out object contact)
        {
            contact = null;

            if (string.IsNullOrWhiteSpace(contactID))
            {
                Log.TraceError($"{nameof(GetContactByID)} > ContactId is empty");
                return E_FAIL;
            }
            Log.TraceInfo($"{nameof(GetContactByID)}: {contactID}");

            const int iHRESULTFalse = HRESULT.S_FALSE;
            if (!phoneList.ListsLoaded)
            {
                return iHRESULTFalse; // S_FALSE
            }

            // look for the contact in the private cached contacts
            ContactWrapper cachedContactData = this.phoneList.GetById(contactID, true);
            contact = cachedContactData == null ? null : GetCachedContactData(cachedContactData);
            if (contact != null)
            {
                Log.TraceInfo($"{nameof(GetContactByID)} > Match found in cached private contacts");
                return HRESULT.S_OK;
            }

            // if there was no match in the private contacts: look for the contact in the global cached contacts
            cachedContactData = this.phoneList.GetById(contactID, false);
            contact = cachedContactData == null ? null : GetCachedContactData(cachedContactData);
            if (contact != null)
            {
                Log.TraceInfo($"{nameof(GetContactByID)} > Match found in cached global contacts");
                return HRESULT.S_OK;
            }

            Log.TraceInfo($"{nameof(GetContactByID)} > No match");
            return iHRESULTFalse; // HRESULT.S_FALSE
        }

        /// <summary>
        /// Returns S_OK with a collection of at most SEARCH_CONTACT_LIMIT entries matching the
        /// name, blank strings included; entries without numbers are skipped and do not count
        /// toward the limit. E_FAIL only when an exception escapes while building it.
        /// </summary>
        public int SearchContacts(string searchString, out object val)
        {
            val = null;

            if (string.IsNullOrWhiteSpace(searchString))
            {
                Log.TraceWarning($"{nameof(SearchContacts)} > SearchString is empty > This unusual but ok");
            }
            else
            {
                Log.TraceInfo($"{nameof(SearchContacts)} > {searchString}");
            }

            try
            {
                // search in private list first
                ContactDataEntryCollectionWrapper contactDataList = new ContactDataEntryCollectionWrapper();
                FillCachedContactDataCollection(phoneList.GetManyByName(searchString), contactDataList, SEARCH_CONTACT_LIMIT);

                val = contactDataList;
                Log.TraceInfo($"{nameof(SearchContacts)} > Contacts found: {contactDataList.Count}");
                return HRESULT.S_OK;
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }
            return E_FAIL;
        }

        /// <summary>
        /// Unlike FreeBusy, the defaults here are Free with zero times. The contact id is first
        /// resolved to a name through the cache, and that name is handed to FreeBusy, whose result
        /// code is returned; S_FALSE when the id resolves to nothing or to a blank name.
        /// </summary>
        public int GetFreeBusyInfo(string contactId, out int currentState, out double currentStateTill, out int nextState, out double nextStateTill)
        {
            currentState = (int)FreeBusyState.Free;
            currentStateTill = 0;
            nextState = (int)FreeBusyState.Free;
            nextStateTill = 0;

            Log.TraceInfo($"{nameof(GetFreeBusyInfo)}");

            if (string.IsNullOrWhiteSpace(contactId))
            {
                Log.TraceError($"{nameof(GetFreeBusyInfo)} > ContactId is empty");
                return E_FAIL;
            }

            const int iHRESULTFalse = HRESULT.S_FALSE;
            int iResult = iHRESULTFalse;
            try
            {
                // resolve mail to name (the current free busy frontend
                // works only with names, but it can resolve mails automatically)
                if (!ResolveRecipientById(contactId, out var resolvedName, out _))
                {
                    Log.TraceInfo($"{nameof(GetFreeBusyInfo)} -> No Contact found for: {contactId}");
                    return iHRESULTFalse;
                }

                if (string.IsNullOrWhiteSpace(resolvedName))
                {
                    Log.TraceInfo($"{nameof(GetFreeBusyInfo)} -> Invalid name found for: {contactId}");
                    return iHRESULTFalse;
                }

                iResult = FreeBusy(resolvedName, out currentState, out currentStateTill, out nextState, out nextStateTill);
                Log.TraceInfo($"{nameof(GetFreeBusyInfo)} -> Result: {iResult}");
                return iResult;
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }
            Log.TraceError($"{nameof(GetFreeBusyInfo)} -> Failed");
            return E_FAIL;
        }

        /// <summary>
        /// Public wrapper over the private overload: S_OK with isResolved true on a cache hit,
        /// otherwise E_FAIL. resolvedEMailAddress is not assigned past its initial null.
        /// </summary>
        public int ResolveRecipientById(string contactId, out string resolvedName, out string resolvedEMailAddress, out bool isResolved, out bool isRealUser)
        {
            resolvedName = null;
            resolvedEMailAddress = null;
            isResolved = false;
            isRealUser = false;

            if (string.IsNullOrWhiteSpace(contactId))
            {
                Log.TraceError($"{nameof(ResolveRecipientById)} > ContactId is empty");
                return E_FAIL;
            }
            Log.TraceInfo($"{nameof(ResolveRecipientById)}: {contactId}");

            int iResult = E_FAIL;
            try
            {
                // Calls the private overload with three parameters, selected by its shorter
                // argument list.
                if (ResolveRecipientById(contactId, out resolvedName, out isRealUser))
                {
                    iResult = HRESULT.S_OK;
                    isResolved = true;
                }
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }
            Log.TraceInfo($"{nameof(ResolveRecipientById)} > Result: {iResult}");
            return iResult;
        }

        /// <summary>
        /// With only an id, no contact is ever created, and ShowContactEx returns S_FALSE when the
        /// id is not cached.
        /// </summary>
        public int ShowContactEx(string contactId)
        {
            return ShowContactEx(contactId, string.Empty, string.Empty, false);
        }

        /// <summary>
        /// Runs a full-text search in the cached contacts and pushes each hit into the caller's
        /// collection through SendSearchResult. Returns E_FAIL for a null collection, blank text,
        /// an object that is not an INameNumberSearchResultCollection or an exception, else S_OK
        /// even when nothing was found.
        /// </summary>
        public int FulltextSearchInContacts(string searchText, bool enableSearchInNumbers, object searchResultCollection)
        {
            int result = E_FAIL;

            try
            {
                if (searchResultCollection == null || string.IsNullOrWhiteSpace(searchText))
                {
                    Log.TraceError($"{nameof(FulltextSearchInContacts)} > Pointer invalid");
                    return E_FAIL;
                }

                if (searchText.StartsWith("+"))
                {
                    // remove leading '+' because searching for numbers removes the cc regardless of non-digit chars
                    searchText = searchText.Substring(1);
                }

                var searchResults = searchResultCollection as INameNumberSearchResultCollection;
                if (searchResults != null)
                {
                    // Hits are gathered in a dictionary, so each key is sent once; only the values
                    // are forwarded.
                    var foundNamedNumbers = new Dictionary<string, NamedNumberWithDescription>();

                    if (this.phoneList.FulltextSearchInContacts(searchText, foundNamedNumbers))
                    {
                        foreach (var nn in foundNamedNumbers.Values)
                            SendSearchResult(searchResults, nn);
                    }

                    // Releases this runtime callable wrapper once all results have been added; the
                    // object must not be used through this reference afterwards.
                    if (Marshal.IsComObject(searchResults)) Marshal.ReleaseComObject(searchResults);

                    result = HRESULT.S_OK;
                }
                else
                {
                    Log.TraceError($"{nameof(FulltextSearchInContacts)} > QueryInterface for INameNumberSearchResultCollection failed");
                }
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
                result = E_FAIL;
            }

            return result;
        }

        #region Helper Methods

        /// <summary>
        /// Id-only shortcut: passes an empty name and discards the entry id and store id.
        /// </summary>
        private bool ResolveRecipientById(string contactId, out string resolvedName, out bool isRealUser)
        {
            return ResolveRecipientByIdOrName(contactId, string.Empty, out resolvedName, out string _, out string _, out isRealUser);
        }

        /// <summary>
        /// Looks for a contact by id or name in the private cache, then the global cache; at least
        /// one of the two must be non-blank. A private hit marks the result as not a real user, a
        /// global hit as a real user, and either way apostrophes are stripped from the name.
        /// </summary>
        private bool ResolveRecipientByIdOrName(string szContactId, string szName, out string pResolvedName,
            out string pOutlookEntryId, out string pStoreId, out bool pIsRealUser)
        {
            pResolvedName = string.Empty;
            pOutlookEntryId = string.Empty;
            pStoreId = string.Empty;
            pIsRealUser = false;
            if (string.IsNullOrWhiteSpace(szContactId) && string.IsNullOrWhiteSpace(szName))
            {
                Log.TraceError($"{nameof(ResolveRecipientByIdOrName)} > both ContactId and Name parameters are empty");
                return false;
            }

            Log.TraceInfo($"{nameof(ResolveRecipientByIdOrName)} > Name: {szName}, ContactId: {szContactId}");

            if (!string.IsNullOrWhiteSpace(szContactId) && !string.IsNullOrWhiteSpace(szName))
            {
                Log.TraceWarning($"{nameof(ResolveRecipientByIdOrName)} > A ContactId and a name is available. Name parameter will be ignored");
            }

            // Local contact?
            if (phoneList.FindPrivateByIdOrName(szContactId, szName, out string name, out pOutlookEntryId, out pStoreId))
            {
                pResolvedName = name.Replace("'", string.Empty);
                pIsRealUser = false;
                return true;
            }
            // else: global contact

            // search in global contacts
            if (phoneList.FindGlobalByIdOrName(szContactId, szName, out name, out pOutlookEntryId, out pStoreId))
            {
                pResolvedName = name.Replace("'", string.Empty);
                pIsRealUser = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts the number to plain style (keeping the input if conversion is blank), searches
        /// private and global cache entries, and reports a real user when the entry's StoreId is
        /// exactly "@". Returns false for a blank number, a missing line manager or no match.
        /// </summary>
        private bool ResolveRecipientByNumber(string szNumber, out string pResolvedName, out string pOutlookEntryId,
            out string pStoreId, out bool pIsRealUser)
        {
            pResolvedName = string.Empty;
            pOutlookEntryId = string.Empty;
            pStoreId = string.Empty;
            pIsRealUser = false;

            if (string.IsNullOrWhiteSpace(szNumber))
            {
                Log.TraceError($"{nameof(ResolveRecipientByNumber)} > Number is empty");
                return false;
            }

            if (theClm == null)
            {
                Log.TraceError($"{nameof(ResolveRecipientByNumber)} > ClientLineMgr is not available ");
                return false;
            }

            var pushNumber = szNumber;
            var convertedNumber = theClm.ConvertNumber(PubCLMgrNumberStyle.Plain, szNumber);
            if (!string.IsNullOrWhiteSpace(convertedNumber))
            {
                pushNumber = convertedNumber;
                Log.TraceInfo($"{nameof(ResolveRecipientByNumber)} > ConvertedNumber: {pushNumber}");
            }
            else
            {
                Log.TraceWarning($"{nameof(ResolveRecipientByNumber)} > ConvertNumber failed");
            }

            // Exact match only when conversion left the string unchanged; unlike ResolveNumber no
            // minimum length applies.
            bool bExactMatch = szNumber.Equals(pushNumber);
            Log.TraceInfo($"{nameof(ResolveRecipientByNumber)} > ExactMatch: {bExactMatch}");

            // search in global and private entries
            Log.TraceInfo($"{nameof(ResolveRecipientByNumber)} > Searching in cached contacts");
            if (!this.phoneList.FindEntry(pushNumber, bExactMatch, true, true, out var extract) || extract == null)
            {
                Log.TraceInfo($"{nameof(ResolveRecipientByNumber)} > Number not found in cached contacts");
                return false;
            }

            Log.TraceInfo($"{nameof(ResolveRecipientByNumber)} > Match found");
            pResolvedName = extract.Name;
            pOutlookEntryId = extract.OutlookEntryId;
            pStoreId = extract.StoreId;
            pIsRealUser = "@".Equals(extract.StoreId);
            Log.TraceInfo($"{nameof(ResolveRecipientByNumber)} > Name: {extract.Name}, EntryId: {extract.EntryId}, OutlookEntryId: {pOutlookEntryId}, StoreId: {pStoreId}, IsRealUser: {pIsRealUser}");
            return true;
        }

        /// <summary>
        /// Shows an existing contact, creating a local one when allowed. Id or name is looked up
        /// first; a miss returns S_FALSE when creation is off or an id was given, otherwise
        /// CreateContact runs. If a number is also given it is looked up next, and a hit overwrites
        /// the values from the first lookup. A real user opens the GAL entry by name, any other
        /// contact opens by Outlook entry id and store id.
        /// </summary>
        private int ShowContactEx(string contactId, string name, string number, bool createIfNotExists)
        {
            Log.TraceInfo($"{nameof(ShowContactEx)}: Name: {name}, Number: {number}, ContactId: {contactId}, CreateIfDoesNotExist: {createIfNotExists}");

            bool hasContactId = !string.IsNullOrWhiteSpace(contactId);
            bool hasName = !string.IsNullOrWhiteSpace(name);
            bool hasNumber = !string.IsNullOrWhiteSpace(number);

            if (!hasContactId && !hasName && !hasNumber)
            {
                Log.TraceError($"{nameof(ShowContactEx)}: All parameters are empty or invalid.");
                return HRESULT.E_INVALIDARG;
            }

            if (!phoneList.ListsLoaded)
            {
                Log.TraceWarning($"{nameof(ShowContactEx)}: GAL not loaded completely. Please come back later.");
                return HRESULT.S_FALSE;
            }

            string szResolvedName = string.Empty;
            string pOutlookEntryId = string.Empty;
            string szStoreId = string.Empty;
            bool pIsRealUser = false;

            if ((hasContactId || hasName) &&
                !ResolveRecipientByIdOrName(contactId, name, out szResolvedName, out pOutlookEntryId, out szStoreId, out pIsRealUser))
            {
                Log.TraceInfo($"{nameof(ShowContactEx)}: ContactId and Name not found in contact cache");

                if (!createIfNotExists || hasContactId) // never create if contact id given
                {
                    // S_FALSE;
                    return HRESULT.S_FALSE;
                }
                else
                {
                    Log.TraceInfo($"{nameof(ShowContactEx)}: Creating local contact...");

                    int iCreateContactResult = CreateContact(name, number, true);

                    Log.TraceInfo($"{nameof(ShowContactEx)}: {nameof(CreateContact)}: Result: {iCreateContactResult}");
                    return iCreateContactResult;
                }
            }

            // Example: a name that matched plus a number that is not cached gives S_FALSE when
            // createIfNotExists is false, because the number lookup still decides.
            if (hasNumber && !ResolveRecipientByNumber(number, out szResolvedName, out pOutlookEntryId, out szStoreId, out pIsRealUser))
            {
                Log.TraceInfo($"{nameof(ShowContactEx)}: Number not found in contact cache");

                if (!createIfNotExists)
                {
                    return HRESULT.S_FALSE;
                }
                else
                {
                    Log.TraceInfo($"{nameof(ShowContactEx)}: Creating local contact...");

                    // Also reached when only a number was given; CreateContact accepts a blank
                    // name as long as the number is set.
                    int iCreateContactResult = CreateContact(name, number, true);

                    Log.TraceInfo($"{nameof(ShowContactEx)}: {nameof(CreateContact)}: Result: {iCreateContactResult}");
                    return iCreateContactResult;
                }
            }

            int iResult = E_FAIL;
            try
            {
                Log.TraceInfo($"{nameof(ShowContactEx)}: Name: {szResolvedName}, StoreId: {szStoreId}, OutlookEntryId: {pOutlookEntryId}, IsRealUser: {pIsRealUser}");
                if (pIsRealUser)
                {
                    if (!OutlookAccessProvider.ShowGalEntry(szResolvedName))
                    {
                        Log.TraceWarning($"{nameof(ShowContactEx)}: ShowGALEntry failed");
                        return HRESULT.S_FALSE;
                    }
                }
                else
                {
                    if (!OutlookAccessProvider.ShowLocalContact(pOutlookEntryId, szStoreId))
                    {
                        Log.TraceWarning($"{nameof(ShowContactEx)}: {nameof(OutlookAccessProvider.ShowLocalContact)} failed");
                        return HRESULT.S_FALSE;
                    }
                }

                iResult = HRESULT.S_OK;
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }

            Log.TraceInfo($"{nameof(ShowContactEx)}: Result: {iResult}");
            return iResult;
        }


        /// <summary>
        /// Returns the ContactDataEntry for a given ContactWrapper - if the contact has at least
        /// one number, otherwise null.
        /// </summary>
        /// <param name="contact">Cached contact object</param>
        /// <returns>Entry for the contact list</returns>
        private ContactDataEntryWrapper GetCachedContactData(ContactWrapper contact)
        {
            if (contact == null)
            {
                Log.TraceError($"{nameof(GetCachedContactData)}: Invalid parameter: contact is null");
                return null;
            }
            Log.TraceInfo($"{nameof(GetCachedContactData)}: {contact.Name}");

            try
            {
                // Plugin id and name come from the public getters, so every entry carries the
                // identity those getters report.
                GetContactDataPluginID(out var szPluginID);

                GetContactDataPluginName(out var szPluginName);

                var entry = new ContactDataEntryWrapper(szPluginID, szPluginName, contact);

                // make sure the contact has at least one number
                if (!entry.HasAtLeastOneNumber)
                {
                    Log.TraceWarning($"{nameof(GetCachedContactData)} > No numbers and no mail > Ignoring... {contact.Name}");
                    return null;
                }

                return entry;
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }
            return null;
        }

        /// <summary>
        /// Appends entries for contacts in enumeration order until the collection holds maxResults
        /// items; contacts without a number are skipped. Items already in the collection count
        /// toward the limit, and maxResults 0 adds nothing. An exception stops filling but keeps
        /// what was already added.
        /// </summary>
        private void FillCachedContactDataCollection(IEnumerable<ContactWrapper> contacts, ContactDataEntryCollectionWrapper collection, int maxResults)
        {
            if (contacts == null || collection == null || maxResults < 0)
            {
                Log.TraceError($"{nameof(FillCachedContactDataCollection)} > Invalid parameter");
                return;
            }

            try
            {
                GetContactDataPluginID(out var szPluginID);

                GetContactDataPluginName(out var szPluginName);

                foreach (var contactWrapper in contacts)
                {
                    // Checked before each add, so this loop never grows the collection past
                    // maxResults.
                    if (collection.Count >= maxResults)
                    {
                        return;
                    }

                    var entry = new ContactDataEntryWrapper(szPluginID, szPluginName, contactWrapper);

                    // make sure the contact has at least one number
                    if (!entry.HasAtLeastOneNumber)
                    {
                        Log.TraceWarning($"{nameof(FillCachedContactDataCollection)} > No numbers and no mail in contact > Ignoring... {contactWrapper.Name}");
                        continue;
                    }

                    collection.ContactDataList.Add(entry);
                }
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }

        }

        /// <summary>
        /// Creates an Outlook contact with the number in canonical style (or the input if
        /// conversion is blank), optionally shows it, and adds it to the private cache. The COM
        /// item is released in finally whether or not caching succeeds. E_INVALIDARG if both name
        /// and number are blank, E_FAIL without a line manager or on any failure.
        /// </summary>
        private int CreateContact(string szName, string szNumber, bool bShowNewContact)
        {
            Log.TraceInfo($"{nameof(CreateContact)} > Name: {szName}, Number: {szNumber}, ShowNewContact: {bShowNewContact}");

            if (string.IsNullOrWhiteSpace(szName) && string.IsNullOrWhiteSpace(szNumber))
            {
                Log.TraceError($"{nameof(CreateContact)} > Name and number parameter is empty");
                return HRESULT.E_INVALIDARG;
            }

            if (theClm == null)
            {
                Log.TraceError($"{nameof(CreateContact)} > ClientLineMgr is not available ");
                return E_FAIL;
            }

            try
            {
                var canonicalNumber = szNumber;
                string convertedNumber = theClm.ConvertNumber(PubCLMgrNumberStyle.Canonical, szNumber);
                if (!string.IsNullOrWhiteSpace(convertedNumber))
                {
                    canonicalNumber = convertedNumber;
                    Log.TraceInfo($"{nameof(CreateContact)} > CanonicalNumber: {canonicalNumber}");
                }
                else
                {
                    Log.TraceWarning($"{nameof(CreateContact)} > ConvertNumber failed");
                }

                var contactItem = OutlookAccessProvider.CreateContactEntry(szName, canonicalNumber, bShowNewContact, out var entryID);
                if (contactItem == null)
                {
                    Log.TraceError($"{nameof(CreateContact)} > Could not create ContactItem");
                    return E_FAIL;
                }
                try
                {
                    this.phoneList.AddPrivateContact(contactItem, entryID, false);
                }
                finally
                {
                    if (Marshal.IsComObject(contactItem)) Marshal.ReleaseComObject(contactItem);
                }
                return HRESULT.S_OK;
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }
            return E_FAIL;
        }


        /// <summary>
        /// Creates a result item from the collection, copies name, number and description, and adds
        /// it; the created item is released in finally even when filling throws, and a failure is
        /// logged, not rethrown, so the remaining results still get sent.
        /// </summary>
        private static void SendSearchResult(INameNumberSearchResultCollection addToCollection, NamedNumberWithDescription searchResult)
        {
            if (addToCollection == null)
            {
                Log.TraceError($"{nameof(SendSearchResult)} > {nameof(INameNumberSearchResultCollection)} pointer invalid");
                return;
            }

            INameNumberSearchResult result = null;
            try
            {
                // CreateItem is read as a property and cast; null or another type means nothing is
                // added for this hit.
                result = addToCollection.CreateItem as INameNumberSearchResult;
                if (result != null)
                {
                    result.Name = searchResult.Name;
                    result.Number = searchResult.Number;
                    result.Description = searchResult.Description;

                    addToCollection.AddItem(result);
                    Log.TraceInfo($"{nameof(SendSearchResult)} > {searchResult.Name}");
                }
                else
                {
                    Log.TraceError($"{nameof(SendSearchResult)} > Can not create new item for {nameof(INameNumberSearchResultCollection)}");
                }
            }
            catch (Exception ex)
            {
                Log.TraceException(ex, true);
            }
            finally
            {
                if (result != null)
                {
                    if (Marshal.IsComObject(result)) Marshal.ReleaseComObject(result);
                }
            }
        }

        #endregion Helper Methods

        #region EventHandlers


        /// <summary>
        /// Only logs the error and its exception; the monitor itself is left as it is.
        /// </summary>
        private void ProcessRegMonError(object sender, RegistryChangeEventArgs e)
        {
            Log.TraceError($"Error event received from registry monitor");
            if (e != null)
            {
                Log.TraceException(e.Exception);
            }
        }

        /// <summary>
        /// Each change notification reloads both settings sets and pushes them to the phone list
        /// through ReloadConfig.
        /// </summary>
        private void ProcessRegMonChanged(object sender, RegistryChangeEventArgs e)
        {
            Log.TraceInfo($"RegistryChangeNotification: Settings have changed, will reload the config");
            this.ReloadConfig();
        }

        #endregion EventHandlers
    }
}
