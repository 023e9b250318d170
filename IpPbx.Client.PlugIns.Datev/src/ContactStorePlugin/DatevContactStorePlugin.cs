/*
 * Exposes four Datev actions to the contact store host and dispatches their calls by name to
 * handlers that forward work to a shared Datev adapter. Initialize reads handover and URL-unescape
 * flags from the registry, then obtains the adapter. It must run before GetContactDataItemActions,
 * OnContactListChanged or CallMethod, because those use the line manager, adapter and settings it
 * sets. Button URLs carry entry IDs with '#' encoded as "-Repl1-", and OnDatevClick restores '#'
 * before forwarding. Every handler starts from a failed PluginMethodResult and sets Success only
 * when the adapter call returns true.
 */
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.ContactStore.Common.Exceptions;
using IpPbx.Client.PlugIns.ContactStore.Common.Plugin;
using IpPbx.Client.PlugIns.Datev.Exceptions;
using IpPbx.Client.PlugIns.Datev.Models;
using IpPbx.Client.PlugIns.Datev.Utils;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace IpPbx.Client.PlugIns.Datev.ContactStorePlugin
{
    public class DatevContactStorePlugin : IContactStoreServerPlugin, IDisposable
    {
        /// <summary>
        /// Read on each OnSendToDatev call, so a repository set later through
        /// SetContactDataRepository applies to later lookups. The adapter keeps whatever reference
        /// it was given in Initialize.
        /// </summary>
        private IContactDataRepository contactDataStore;

        /// <summary>
        /// Prefix of every button URL, giving for example "{baseUrl}/DatevClick?id=A-Repl1-B".
        /// </summary>
        private string baseUrl;
        /// <summary>
        /// Shared adapter obtained in Initialize. Its LastDatevClickContactDict, keyed by displayed
        /// line number, is what GetActionButton uses to restore the pressed state of a button.
        /// </summary>
        private DatevIpPbxAdapter datevIpPbxAdapter;
        private ClientLineManagerWrapper clientLineManager;
        /// <summary>
        /// Used for both the LocalMachine and CurrentUser lookups and for the OEM name in the
        /// multiple-matches note.
        /// </summary>
        private string regKeyPath;
        /// <summary>
        /// Set once the first Dispose call completes, so any later call returns at once.
        /// </summary>
        private bool disposed = false;

        // Settings
        private DatevSettings datevSettings;

        /// <summary>
        /// Each name here needs a matching case in CallMethod; a listed name without a case gets
        /// the "Method not found" result.
        /// </summary>
        public string[] Methods { get; }

        public string Name => "Datev Contact Store Plugin";

        public DatevContactStorePlugin()
        {
            Methods = new[] {
                "DatevClick",
                "UnknownContactDatevClick",
                "SendToDatev",
                "SetDatevCallNote"
            };
        }

        public void Dispose()
        {
            Dispose(true);

            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the adapter is released, and only when disposing is true. The finally clears the
        /// reference even if the adapter's Dispose throws, and disposed is set on every path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                try
                {
                    datevIpPbxAdapter?.Dispose();
                }
                catch (Exception ex)
                {
                    Tracer.TraceException(ex, "Datev > Dispose");
                }
                finally
                {
                    datevIpPbxAdapter = null;
                }
            }

            disposed = true;
        }

        /// <summary>
        /// Settings are loaded before the adapter is requested, because the same DatevSettings
        /// object is passed to the adapter factory.
        /// </summary>
        public void Initialize(IContactDataRepository contactStore, string registryPath, ClientLineManagerWrapper clmgr, string baseUrl)
        {
            Tracer.TraceInformation("Datev > Initialization");

            contactDataStore = contactStore;
            regKeyPath = registryPath;
            clientLineManager = clmgr;
            this.baseUrl = baseUrl;

            // Read Datev settings from registry
            LoadDatevSettings();

            // Initialize IpPbx adapter
            try
            {
                // A singleton instance will be created and initialized if the Datev IpPbx adapter is not running
                datevIpPbxAdapter = RunningObjectTable.GetDatevIpPbxAdapter(clientLineManager, contactDataStore, regKeyPath, datevSettings);
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "Datev > Initialize");
                // Callers get only this generic message; the underlying exception appears only in
                // the trace written just above.
                throw new Exception("Unable to create Datev IpPbx Adapter.");
            }

            Tracer.TraceInformation("Datev > Initialization completed");
        }

        /// <summary>
        /// Starts from DatevSettings defaults and reads LocalMachine first, then CurrentUser, so a
        /// user value overrides the machine value of the same name. For example, machine
        /// EnableCallsAutoHandover DWORD 1 and user DWORD 0 give false. A value present in neither
        /// key keeps its default.
        /// </summary>
        private void LoadDatevSettings()
        {
            datevSettings = new DatevSettings();

            // Read from switchboard reg key
            Tracer.TraceInformation("Datev > LoadDatevSettings > RegKeyPath: {0}", regKeyPath);

            Tracer.TraceInformation("Datev > LoadDatevSettings > LOCALMACHINE");
            // OpenSubKey returns null for a missing key; using accepts null, and
            // GetRegistryKeyValueData treats a null key as "not found".
            using (RegistryKey rootKey = Registry.LocalMachine.OpenSubKey(regKeyPath, false))
            {
                if (GetRegistryKeyValueData(rootKey, "EnableInternalCallsAutoHandover", out bool enableInternalDatevCallAutoHandover))
                {
                    datevSettings.IsInternalCallsAutoHandoverEnabled = enableInternalDatevCallAutoHandover;
                }

                if (GetRegistryKeyValueData(rootKey, "EnableCallsAutoHandover", out bool enableDatevCallAutoHandover))
                {
                    datevSettings.IsCallsAutoHandoverEnabled = enableDatevCallAutoHandover;
                }

                if (GetRegistryKeyValueData(rootKey, "EnableUnescapeClickUrls", out bool unescapeClickUrls))
                {
                    datevSettings.IsUnescapeClickUrlsEnabled = unescapeClickUrls;
                }
            }

            Tracer.TraceInformation("Datev > LoadDatevSettings > CURRENTUSER");
            using (RegistryKey rootKey = Registry.CurrentUser.OpenSubKey(regKeyPath, false))
            {
                if (GetRegistryKeyValueData(rootKey, "EnableInternalCallsAutoHandover", out bool enableInternalDatevCallAutoHandover))
                {
                    datevSettings.IsInternalCallsAutoHandoverEnabled = enableInternalDatevCallAutoHandover;
                }

                if (GetRegistryKeyValueData(rootKey, "EnableCallsAutoHandover", out bool enableDatevCallAutoHandover))
                {
                    datevSettings.IsCallsAutoHandoverEnabled = enableDatevCallAutoHandover;
                }

                if (GetRegistryKeyValueData(rootKey, "EnableUnescapeClickUrls", out bool unescapeClickUrls))
                {
                    datevSettings.IsUnescapeClickUrlsEnabled = unescapeClickUrls;
                }
            }

            Tracer.TraceInformation("Datev > LoadDatevSettings > {0}: {1}", "EnableInternalCallsAutoHandover", datevSettings.IsInternalCallsAutoHandoverEnabled);
            Tracer.TraceInformation("Datev > LoadDatevSettings > {0}: {1}", "EnableCallsAutoHandover", datevSettings.IsCallsAutoHandoverEnabled);
            Tracer.TraceInformation("Datev > LoadDatevSettings > {0}: {1}", "EnableUnescapeClickUrls", datevSettings.IsUnescapeClickUrlsEnabled);
        }

        /// <summary>
        /// Returns true only when the key exists, the value exists and it converts to bool. In
        /// every other case it returns false with valueData set to false, and callers then leave
        /// the setting unchanged.
        /// </summary>
        private bool GetRegistryKeyValueData(RegistryKey key, string valueName, out bool valueData)
        {
            Tracer.TraceInformation("Datev > GetRegistryKeyValueData > ValueName: {0}", valueName);
            valueData = false;

            if (key == null)
            {
                Tracer.TraceInformation("Datev > Root registry path does not exist or could not be opened");
                return false;
            }

            var rawValueData = key.GetValue(valueName);
            if (rawValueData == null)
            {
                return false;
            }

            try
            {
                // A REG_DWORD arrives as an int, where nonzero means true. A REG_SZ must read
                // "True" or "False" in any case, or Convert throws FormatException. Other types
                // throw InvalidCastException. Both exceptions are caught below.
                valueData = Convert.ToBoolean(rawValueData);
                Tracer.TraceInformation("Datev > GetRegistryKeyValueData > ValueData: {0}", valueData);
                return true;
            }
            catch (Exception)
            {
                Tracer.TraceWarning("Datev > GetRegistryKeyValueData > Unable to parse value data");
            }

            return false;
        }

        /// <summary>
        /// Returns at most one button. Outside the call journal it returns an empty list unless the
        /// selected line is active. A contact from either Datev source gets a "DatevClick" button.
        /// Other contacts, and Datev contacts whose button could not be built, get
        /// "UnknownContactDatevClick" instead.
        /// </summary>
        public List<ContactDataAction> GetContactDataItemActions(IContactData contact, ContactDataActionContext context)
        {
            var actions = new List<ContactDataAction>();

            // Datev actions require an active line
            // Exception: Datev actions are allowed for contacts in the call journal (isFromSignedEnd=1)
            if ((context != ContactDataActionContext.CallJournalItem) && (!clientLineManager.IsSelectedLineActive()))
            {
                Tracer.TraceInformation($"Datev > GetContactDataItemActions > No call context ({context})");
                return actions;
            }

            // Contains rather than Equals, so a StoreID with extra text around a Datev source name
            // still counts as a Datev contact.
            if (contact.StoreID.Contains(Common.DatevDataSourceAdressaten) || contact.StoreID.Contains(Common.DatevDataSourceInstitutionen))
            {
                var datevButton = GetActionButton(contact, true);

                if (datevButton != null)
                {
                    actions.Add(datevButton);
                    return actions;
                }

                Tracer.TraceWarning("Datev > GetContactDataItemActions > DatevContactActionButton failed > Try to get a UnknownContactDatevActionButton");
            }

            var unknownContactDatevButton = GetActionButton(contact, false);

            if (unknownContactDatevButton != null)
            {
                actions.Add(unknownContactDatevButton);
            }
            else
            {
                Tracer.TraceError("Datev > GetContactDataItemActions > UnknownContactDatevActionButton failed");
            }

            return actions;
        }

        /// <summary>
        /// Returns null for an empty or whitespace EntryID. For EntryID "A#B" it builds
        /// ContactEntryID "A-Repl1-B" and Url "{baseUrl}/DatevClick?id=A-Repl1-B" (or the
        /// UnknownContactDatevClick name when isDatevContact is false).
        /// </summary>
        private ContactDataActionToggleButton GetActionButton(IContactData contact, bool isDatevContact)
        {
            if (string.IsNullOrWhiteSpace(contact.EntryID))
            {
                Tracer.TraceWarning("Datev > GetActionButton > EntryID is empty");
                return null;
            }

            Tracer.TraceInformation("Datev > GetActionButton > EntryID: '{0}' / Name: '{1}' / IsDatevContact: '{2}'", contact.EntryID, contact.DisplayName, isDatevContact);
            string cleanedEntryID = contact.EntryID;

            // Is needed for session service access
            if (cleanedEntryID.Contains("#"))
            {
                // In a URL, '#' starts the fragment, so it would cut the id out of the query
                // string. OnDatevClick turns "-Repl1-" back into '#'.
                cleanedEntryID = cleanedEntryID.Replace("#", "-Repl1-");
                Tracer.TraceInformation("Datev > GetActionButton > Cleaned EntryID: '{0}'", cleanedEntryID);
            }

            // To be able to distinguish between datev and general contacts, the name of the button is adjusted
            var nameTarget = isDatevContact ? "DatevClick" : "UnknownContactDatevClick";

            var actionButton = new ContactDataActionToggleButton
            {
                Name = nameTarget,
                Url = $"{baseUrl}/{nameTarget}?id={cleanedEntryID}",
                ContactEntryID = cleanedEntryID
            };

            // Check if button is previously pressed
            if (datevIpPbxAdapter.LastDatevClickContactDict.TryGetValue(clientLineManager.DispSelectedLineNumber, out string value))
            {
                // Compares the original EntryID, with '#', against the value stored for the
                // displayed line. This is the same form OnDatevClick forwards after restoring '#'.
                // When that line has no entry, Pressed keeps its default.
                actionButton.Pressed = contact.EntryID.Equals(value);
            }

            return actionButton;
        }

        /// <summary>
        /// Passes each line's contact list to the adapter unchanged.
        /// </summary>
        public void OnContactListChanged(int lineNo, IList<IContactData> contactDataList)
        {
            datevIpPbxAdapter.SetContactList(lineNo, contactDataList);
        }

        /// <summary>
        /// Both click names share one handler. Any other name gets Success false with ResultCode 0.
        /// </summary>
        public PluginMethodResult CallMethod(string method, NameValueCollection paramColl, string requestBody)
        {
            switch (method)
            {
                case "DatevClick":
                case "UnknownContactDatevClick":
                    return OnDatevClick(paramColl, requestBody);
                case "SendToDatev":
                    return OnSendToDatev(paramColl);
                case "SetDatevCallNote":
                    return OnSetDatevCallNote(paramColl, requestBody);
                default:
                    return new PluginMethodResult { ActionName = method, Message = "Method not found", ResultCode = 0, Success = false };
            }
        }

        /// <summary>
        /// Only swaps the field used by OnSendToDatev's number lookup; the adapter is not updated.
        /// </summary>
        public void SetContactDataRepository(IContactDataRepository contactDataRepository)
        {
            try
            {
                contactDataStore = contactDataRepository;
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "Datev > SetContactDataRepository");
            }
        }

        /// <summary>
        /// The query parameter "id" wins over the body, and the body must be a JSON string literal.
        /// ResultCode is 3 when both are missing, 4 for DatevNoCallDataFoundException, 1 for any
        /// other exception and 0 otherwise. ActionName stays "DatevClick" for both click names.
        /// </summary>
        private PluginMethodResult OnDatevClick(NameValueCollection paramColl, string requestBody)
        {
            var response = new PluginMethodResult { ActionName = "DatevClick", Message = "Failed", ResultCode = 0, Success = false };

            try
            {
                string id;
                if ((paramColl != null) && (paramColl.Count > 0) && (!string.IsNullOrWhiteSpace(paramColl["id"])))
                {
                    id = paramColl["id"];
                }
                else if (!string.IsNullOrWhiteSpace(requestBody))
                {
                    // A body of "\"A-Repl1-B\"" yields A-Repl1-B. Unquoted text makes the JSON
                    // parser throw, and a body of null yields a null id that fails in the next
                    // steps. Both cases end with ResultCode 1.
                    id = JsonConvert.DeserializeObject<string>(requestBody);
                }
                else
                {
                    Tracer.TraceError("Datev > OnDatevClick > Parameter collection and request body are null or empty");
                    response.ResultCode = 3;
                    return response;
                }

                // Unescaping runs before the token is restored. "A%2DRepl1%2DB" becomes
                // "A-Repl1-B" and then "A#B"; without unescaping, the escaped token would not
                // match.
                if (datevSettings.IsUnescapeClickUrlsEnabled)
                {
                    id = Uri.UnescapeDataString(id);
                }

                if (id.Contains("-Repl1-"))
                {
                    id = id.Replace("-Repl1-", "#");
                }

                Tracer.TraceInformation("Datev > OnDatevClick > Forward to DatevIpPbxAdapter");
                // Acts on the line currently displayed, not a line named in the request.
                if (datevIpPbxAdapter.OnDatevClick(clientLineManager.DispSelectedLineNumber, id))
                {
                    response.Message = "Success";
                    response.Success = true;
                }
            }
            catch(DatevNoCallDataFoundException ex)
            {
                Tracer.TraceExceptionAsWarning(ex, "OnDatevClick");
                response.Message = "DatevNoCallDataFoundException";
                response.ResultCode = 4;
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "Datev > OnDatevClick");
                response.Message = "Exception";
                response.ResultCode = 1;
            }

            return response;
        }

        /// <summary>
        /// Requires the parameters no, d, s and st. Each missing or invalid one ends with "Failed"
        /// and ResultCode 0 before any lookup. The parameters et, n and id are optional. A contact
        /// lookup by number then refines the call data before it is sent.
        /// </summary>
        private PluginMethodResult OnSendToDatev(NameValueCollection parameterList)
        {
            Tracer.TraceInformation("Datev > OnSendToDatev");

            var response = new PluginMethodResult { ActionName = "SendToDatev", Message = "Failed", ResultCode = 0, Success = false };

            if (parameterList == null || parameterList.Count == 0)
            {
                Tracer.TraceError("Datev > OnSendToDatev > Request did not contain any parameters");
                return response;
            }

            var callData = new DatevCallData();

            // Required parameters
            callData.CalledNumber = parameterList["no"];
            if (string.IsNullOrWhiteSpace(callData.CalledNumber))
            {
                Tracer.TraceError("Datev > OnSendToDatev > Number parameter is empty or invalid");
                return response;
            }

            // Only "0" (incoming) and "1" (outgoing) are accepted; any other value or null maps to
            // eCallUnknown and is rejected.
            callData.Direction = Common.ConvertDirectionText(parameterList["d"]);
            if (callData.Direction == ENUM_DIRECTION.eCallUnknown)
            {
                Tracer.TraceError("Datev > OnSendToDatev > Direction parameter is invalid");
                return response;
            }

            // State codes "0", "3" and "7" map to connected, and "1", "2", "4", "5" and "6" map to
            // absence. Any other text is rejected, because the out value is then only a
            // placeholder.
            if (!Common.TryStateTextConversion(parameterList["s"], out ENUM_CALLSTATE callState))
            {
                Tracer.TraceError("Datev > OnSendToDatev > State parameter is invalid");
                return response;
            }
            callData.CallState = callState;

            // Expects exactly 14 digits, read as year(4), month, day, hour, minute and second (2
            // each). MinValue is the failure marker.
            callData.Begin = Common.ConvertDateTimeText(parameterList["st"]);
            if (callData.Begin == DateTime.MinValue)
            {
                Tracer.TraceError("Datev > OnSendToDatev > StartTime parameter is empty or invalid > {0}", callData.Begin.ToLongDateString());
                return response;
            }

            // Optional parameters
            callData.End = Common.ConvertDateTimeText(parameterList["et"]);
            // A missing or malformed end time gives End equal to Begin, that is, a zero-length
            // call.
            if (callData.End == DateTime.MinValue)
            {
                // For compatibility reasons
                Tracer.TraceInformation("Datev > OnSendToDatev > EndTime is empty or invalid > Taking StartTime as new EndTime ");
                callData.End = callData.Begin;
            }

            Tracer.TraceInformation("Datev > OnSendToDatev > Raw Adressatenname: '{0}'", parameterList["n"]);
            // Percent-decoded, so "A%20B" becomes "A B"; a missing parameter gives an empty name.
            // A unique Datev match below overwrites it.
            callData.Adressatenname = parameterList["n"] != null ? Uri.UnescapeDataString(parameterList["n"]) : string.Empty;
            Tracer.TraceInformation("Datev > OnSendToDatev > Escaped Adressatenname: '{0}'", callData.Adressatenname);

            // Generate CallId
            callData.CallID = parameterList["id"];
            // CallID starts from the optional "id" parameter. GenerateCallId runs either way, and
            // only the result is checked.
            callData.GenerateCallId();

            if (string.IsNullOrWhiteSpace(callData.CallID))
            {
                Tracer.TraceError("Datev > OnSendToDatev > CallId generation failed");
                return response;
            }

            Tracer.TraceInformation("Datev > OnSendToDatev > Print received unmodified call data");
            callData.Trace("OnSendToDatev");

            #region Datev contact matching

            // Lookup errors are traced only. searchResults then stays null, and the matcher below
            // still runs with that null.
            IList<IContactData> searchResults = null;

            try
            {
                searchResults = contactDataStore.GetContactsByNumber(callData.CalledNumber);
            }
            catch (LdapException ex)
            {
                Tracer.TraceError("Datev > OnSendToDatev > {0}", ex.Message);
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "Datev > OnSendToDatev");
            }

            // Item1, when not null, supplies the AdressatenId, name, data source and note copied
            // into the call data; Item2 is used as the multiple-matches flag.
            var matchResult = datevIpPbxAdapter.GetDatevContactMatch(searchResults);
            var isDatevContact = matchResult.Item1;
            var multipleContactsFound = matchResult.Item2;

            if (isDatevContact != null)
            {
                Tracer.TraceInformation("Datev > OnSendToDatev > Datev contact match found -> Updating call data");
                callData.AdressatenId = isDatevContact.AdressatenId;
                callData.Adressatenname = isDatevContact.AdressatenName;
                callData.DataSource = isDatevContact.DataSource;
                callData.Note = isDatevContact.Note;
            }
            else
            {
                Tracer.TraceInformation("Datev > OnSendToDatev > No unique Datev contact match found (Multiple matches: {0})", multipleContactsFound);
            }

            // The note is set only when there is no unique match and several matches were found.
            // Its text starts with the OEM name that Common derives from regKeyPath.
            if (isDatevContact == null && multipleContactsFound)
            {
                Tracer.TraceInformation("Datev > OnSendToDatev > Multiple Datev contact matches found > Adding note");

                callData.Note = Common.GetDatevMultipleContactsFoundNote(regKeyPath);
            }

            #endregion Datev contact matching

            try
            {
                if (datevIpPbxAdapter.OnSendToDatev(callData))
                {
                    response.Success = true;
                    response.Message = "Success";
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "Datev > OnSendToDatev");
                response.Message = "Exception";
            }

            return response;
        }

        /// <summary>
        /// The query parameter "n" wins over a JSON string body. Every failure, including
        /// exceptions, keeps ResultCode 0, so callers can tell outcomes apart only by Message. The
        /// note is applied to the line currently displayed.
        /// </summary>
        private PluginMethodResult OnSetDatevCallNote(NameValueCollection paramColl, string requestBody)
        {
            Tracer.TraceInformation("Datev > OnSetDatevCallNote");

            var response = new PluginMethodResult { ActionName = "SetDatevCallNote", Message = "Failed", ResultCode = 0, Success = false };

            try
            {
                string note;
                if ((paramColl != null) && (paramColl.Count > 0) && (!string.IsNullOrWhiteSpace(paramColl["n"])))
                {
                    note = paramColl["n"];
                }
                else if (!string.IsNullOrWhiteSpace(requestBody))
                {
                    note = JsonConvert.DeserializeObject<string>(requestBody);
                }
                else
                {
                    Tracer.TraceError("Datev > OnSetDatevCallNote > Parameter collection and request body are null or empty");
                    return response;
                }

                if (datevIpPbxAdapter.OnSetDatevCallNote(clientLineManager.DispSelectedLineNumber, note))
                {
                    response.Success = true;
                    response.Message = "Success";
                }
            }
            catch (Exception ex)
            {
                Tracer.TraceException(ex, "Datev > OnSetDatevCallNote");
                response.Message = "Exception";
            }

            return response;
        }
    }
}
