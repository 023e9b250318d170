/*
 * Wraps Outlook automation against an Outlook instance that is already running. It covers reading
 * the global address list, resolving names, free/busy and current-appointment lookups, opening new
 * mail, task, meeting, journal and contact items, showing contacts and GAL entries, watching the
 * default contacts folder, and walking contact folders. Most operations pass an anonymous delegate
 * to OutlookAppAction, which gets the Application object, runs the delegate synchronously inside
 * an OutlookSecurityManager scope and then releases the Application. Results are written to locals
 * the delegate captures and copied to out parameters after it returns. When Outlook cannot be
 * reached or a call throws, the error is logged and the method returns its default false, null or
 * empty value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Interop.Outlook;
using AddressList = Microsoft.Office.Interop.Outlook.AddressList;
using ContactItem = Microsoft.Office.Interop.Outlook.ContactItem;
using Exception = System.Exception;
using Marshal = System.Runtime.InteropServices.Marshal;
using NameSpace = Microsoft.Office.Interop.Outlook.NameSpace;
using Application = Microsoft.Office.Interop.Outlook.Application;
using IpPbx.Client.Plugin.Outlook.RegistrySettings;

namespace OutlookAccessLib
{
    /// <summary>
    /// Keeps no state between calls apart from the tracer. The one hand-off across calls is the
    /// Items reference that SwitchFoldersMonitor gives back to its caller, who must pass it in
    /// again later.
    /// </summary>
    public static class OutlookAccessProvider
    {
        /// <summary>
        /// Single tracer shared by every method; each trace call is tagged with the name of the
        /// method that logs it.
        /// </summary>
        private static readonly TorroTia.Tracing.STraceInfo Log =
            new TorroTia.Tracing.STraceInfo(new TraceSwitch("Outlook", "Outlook", "2"),
                                                         typeof (OutlookAccessProvider),
                                                         true);

        /// <summary>
        /// COM error code that GetOutlookApplication treats as the Outlook COM object not being
        /// available yet, as opposed to a real failure.
        /// </summary>
        private const int MK_E_UNAVAILABLE = unchecked((int) 0x800401E3); // -2147221021

        /// <summary>
        /// Only checks the process list for a process named OUTLOOK, with no COM call. A true
        /// result therefore does not mean the Application object can be obtained yet;
        /// IsOutlookReady checks that.
        /// </summary>
        public static bool IsOutlookRunning() {
            return Process.GetProcessesByName("OUTLOOK").Length > 0;
        }

        /// <summary>
        /// Stricter than IsOutlookRunning: returns true only if the Application object can actually
        /// be fetched. The object is released at once, so nothing is held between calls.
        /// </summary>
        public static bool IsOutlookReady() {
            Microsoft.Office.Interop.Outlook.Application outllok = GetOutlookApplication();
            bool ready = null != outllok;
            ReleaseNonNullComObj(outllok);
            return ready;
        }

        /// <summary>
        /// Tries OutlookApplication.Running first, then asks the COM running-object table for the
        /// active "Outlook.Application" instance. The as-cast yields null rather than throwing if
        /// that object has another type. Any exception is only logged, and the method returns null,
        /// which callers treat as "Outlook unavailable".
        /// </summary>
        private static Microsoft.Office.Interop.Outlook.Application GetOutlookApplication() {
            try {
                return (Microsoft.Office.Interop.Outlook.Application)OutlookApplication.Running ?? Marshal.GetActiveObject("Outlook.Application") as Microsoft.Office.Interop.Outlook.Application;
            } catch (Exception emAny) {
                // The exception is only classified to choose the log message. MK_E_UNAVAILABLE is
                // logged as "not ready", a missing process as "not running", and anything else
                // gets a full exception trace.
                COMException ce = emAny as COMException;
                if (null != ce && MK_E_UNAVAILABLE == ce.ErrorCode) {
                    Log.TraceInfo("GetOutlookApplication", "Outlook is not ready");
                } else if (!IsOutlookRunning()) {
                    Log.TraceInfo("GetOutlookApplication", "Outlook is not running");
                } else {
                    Log.TraceException(emAny);
                }
            }

            return null;
        }

        /// <summary>
        /// Takes ownership of galEntry: it is wrapped so it is disposed on every path, including
        /// the early return. Returns null for an entry with no Exchange user or when reading it
        /// throws, so one bad entry never aborts the caller's loop.
        /// </summary>
        private static IpPbxGlobalAddressListEntry GetGlobalAddressListEntry(AddressEntry galEntry) {
            using (var entry = new DisposableCom<AddressEntry>(galEntry)) {
                if (entry.Unassigned) {
                    return null;
                }

                try {
                    // GetExchangeUser yields nothing for entries that are not Exchange users;
                    // those are logged with name and ID and skipped.
                    using (var exUser = new DisposableCom<ExchangeUser>(entry.Inner.GetExchangeUser())) {
                        if (exUser.Unassigned) {
                            Log.TraceInfo("GetGlobalAddressList", "Non-Exchange user among GAL contacts: " + entry.Inner.Name + ", ID=" + entry.Inner.ID + ". Ignoring...");
                        } else {
                            // The result is built while the Exchange user is still inside its
                            // using block, before that wrapper is disposed.
                            return new IpPbxGlobalAddressListEntry(exUser.Inner);
                        }
                    }
                } catch (Exception galEmAny) {
                    Log.TraceException(galEmAny);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null if Outlook, the GAL or its entries are unavailable or empty. Otherwise it
        /// returns the entries built so far, which may be fewer than the GAL holds after
        /// cancellation, the limit or an error. A null canceller means no cancellation, and a
        /// negative maxEntries (the default) means no limit.
        /// </summary>
        public static IEnumerable<IpPbxGlobalAddressListEntry> GetGlobalAddressList(CancellationTokenSource canceller,
                                                                                    int maxEntries = -1) {
            // Stays null unless at least one GAL entry exists, so callers can tell "nothing read"
            // from "read, but no Exchange users" (an empty list).
            List<IpPbxGlobalAddressListEntry> result = null;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var list = new DisposableCom<AddressList>(app.Session.GetGlobalAddressList())) {
                        // The null-conditional passes null to the wrapper when the GAL itself is
                        // missing, so both cases end in the single Unassigned check below.
                        using (var entries = new DisposableCom<AddressEntries>(list.Inner?.AddressEntries)) {
                            if (entries.Unassigned) {
                                Log.TraceInfo("GetGlobalAddressList", "GlobalAddressList is null");
                                return;
                            }

                            // Count is read once; entries added to or removed from the GAL during
                            // the scan are not reflected in the loop bound.
                            int entryCount = entries.Inner.Count;
                            if (entryCount <= 0) {
                                Log.TraceInfo("GetGlobalAddressList", "GlobalAddressList is empty");
                                return;
                            }

                            Log.TraceInfo("GetGlobalAddressList", string.Format("Received {0} global address list entries", entryCount));
                            result = new List<IpPbxGlobalAddressListEntry>();
                            // Outlook COM collections are 1-based, so the index runs from 1 to
                            // Count inclusive.
                            for (int i = 1; i <= entryCount; i++) {
                                // Checked before each entry is fetched, so cancellation stops at
                                // the next entry and keeps everything already collected.
                                if (null != canceller && canceller.IsCancellationRequested) {
                                    Log.TraceWarning("GetGlobalAddressList", "Cancellation is requested");
                                    break; // exit from the for-cycle and return addres list
                                }

                                // Checked on the size of the list already built, before fetching
                                // the next entry. With a negative maxEntries this condition is
                                // never true.
                                if (maxEntries >= 0 && result.Count > maxEntries) {
                                    // NOTE: Consider this message as an indicator that something went very wrong
                                    Log.TraceWarning("GetGlobalAddressList", string.Format("Too many global address entries found. Limiting at {0}", maxEntries));
                                    break; // The collection size becames greater than allowed => abort
                                }

                                //object o - это элемент GAL - адрессной книги. В книге временами попадаются записи, несовместимые с taget type. Такие проблемы отлавливаются
                                var entry = GetGlobalAddressListEntry(entries.Inner[i]);
                                if (null != entry) {
                                    result.Add(entry);
                                }
                            }
                        }
                    }
                } catch (COMException emAny) {
                    // These two codes are logged as the GAL not being ready rather than as errors.
                    // Any COMException ends the scan, but result was assigned before the loop, so
                    // entries gathered so far are still returned.
                    if (emAny.ErrorCode == unchecked((int) 0x80020009) || emAny.ErrorCode == unchecked((int) 0x80040200)) {
                        Log.TraceInfo("GetGlobalAddressList", "GlobalAddressList is not ready");
                    } else {
                        Log.TraceError("GetGlobalAddressList", string.Format("Got COMException with ErrorCode=0x{0:X} while getting the GAL.", emAny.ErrorCode));
                        Log.TraceException(emAny);
                    }
                    return;
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                    return;
                }
            });
            return result;
        }

        /// <summary>
        /// Returns true only after Outlook resolves the name and returns a free/busy string;
        /// otherwise freeBusyResult is empty and the result is false.
        /// </summary>
        public static bool FreeBusy(
            string name, DateTime start, int minPerChar, out string freeBusyResult) {
            Log.TraceInfo("FreeBusy",
                         string.Format("Name: '{0}' / Start: {1} / MinPerChar: {2}", name, start,
                                       minPerChar));
            // Out parameters cannot be used inside an anonymous method, so the delegate writes to
            // these locals and they are copied out at the end.
            string localFreeBusyResult = string.Empty;
            var retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var session = new DisposableCom<NameSpace>(app.Session)) {
                        if (session.Unassigned) {
                            return;
                        }
                        Log.TraceInfo("FreeBusy", "Resolving...");

                        // GetResolvedRecipient tries several spellings and returns null if none
                        // resolves; the wrapper then reports Unassigned.
                        using (var recip = new DisposableCom<Recipient>(GetResolvedRecipient(session.Inner, name))) {
                            if (recip.Unassigned) {
                                Log.TraceInfo("FreeBusy", "Resolution failed");
                                return;
                            }
                            Log.TraceInfo("FreeBusy", "Resolution succeeded");
                        // Recipient.FreeBusy returns one character per minPerChar-minute slot from
                        // start; the third argument asks for the full status codes per slot. For
                        // example, minPerChar = 30 gives 48 characters per day.
                        localFreeBusyResult = recip.Inner.FreeBusy(start, minPerChar, true);
                        retCode = true;
                    }
                }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            freeBusyResult = localFreeBusyResult;
            return retCode;
        }

        /// <summary>
        /// Resolves searchText to a display name and e-mail address and can open the Outlook
        /// details dialog. Returns true once resolution succeeds, even if no e-mail address is
        /// found. In that case resolvedEMailAddress stays empty and isExchangeUser stays false.
        /// </summary>
        public static bool ResolveRecipient(
            string searchText, out string resolvedName, out string resolvedEMailAddress, out bool isExchangeUser, bool showDetails) {
            Log.TraceInfo("ResolveRecipient",
                         string.Format("SearchText: {0} / ShowDetails: {1}", searchText, showDetails));
            var localResolvedName = string.Empty;
            var localResolvedEMailAddress = string.Empty;
            var localIsExchangeUser = false;
            var retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var session = new DisposableCom<NameSpace>(app.Session)) {
                        if (session.Unassigned) {
                            return;
                        }
                        Log.TraceInfo("ResolveRecipient", "Resolving...");

                        using (var recip = new DisposableCom<Recipient>(GetResolvedRecipient(session.Inner, searchText))) {
                            if (recip.Unassigned) {
                                Log.TraceInfo("ResolveRecipient", "Resolution failed");
                                return;
                            }
                            // The recipient's own name is the default; the SMTP branch may replace
                            // it with the contact's FileAs value.
                            localResolvedName = recip.Inner.Name;
                            Log.TraceInfo("ResolveRecipient", "Resolution succeeded");
                            using (var entry = new DisposableCom<AddressEntry>(recip.Inner.AddressEntry)) {
                                // "EX" marks an Exchange address entry. Its primary SMTP address
                                // is used, because the entry's own Address is not an SMTP address.
                                if (!entry.Unassigned && entry.Inner.Type == "EX") {
                                    using (var exUser = new DisposableCom<ExchangeUser>(entry.Inner.GetExchangeUser())) {
                                        if (!exUser.Unassigned) {
                                            localIsExchangeUser = true;
                                            if (!string.IsNullOrWhiteSpace(exUser.Inner.PrimarySmtpAddress)) {
                                                localResolvedEMailAddress = exUser.Inner.PrimarySmtpAddress;
                                            }
                                        }
                                    }
                                    // The details dialog opens only when showDetails is set and an
                                    // Exchange user was found; SMTP and other entry types never
                                    // show it.
                                    if (showDetails && localIsExchangeUser) {
                                        entry.Inner.Details(Type.Missing);
                                    }
                                } else if (!entry.Unassigned && entry.Inner.Type == "SMTP") {
                                    // For an "SMTP" entry the address is taken directly. If the
                                    // entry is backed by an Outlook contact with a non-blank
                                    // FileAs, that value replaces the recipient name.
                                    if (!string.IsNullOrWhiteSpace(entry.Inner.Address)) {
                                        localResolvedEMailAddress = entry.Inner.Address;
                                    }
                                    using (var contact = new DisposableCom<ContactItem>(entry.Inner.GetContact())) {
                                        if (!contact.Unassigned && !string.IsNullOrWhiteSpace(contact.Inner.FileAs)) {
                                            localResolvedName = contact.Inner.FileAs;
                                        }
                                    }
                                }
                                Log.TraceInfo("ResolveRecipient",
                                             string.Format("'{0}' - Result: '{1}' / '{2}' / {3}",
                                                           searchText,
                                                           localResolvedName, localResolvedEMailAddress,
                                                           localIsExchangeUser));
                                // Set for any resolved recipient, including entries of other types
                                // or an unassigned entry, where only the name is filled in.
                                retCode = true;
                            }
                        }
                }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            resolvedName = localResolvedName;
            resolvedEMailAddress = localResolvedEMailAddress;
            isExchangeUser = localIsExchangeUser;
            return retCode;
        }

        /// <summary>
        /// Opens a new task in an Outlook window without saving or sending it. Returns true once
        /// the window is shown.
        /// </summary>
        public static bool CreateTaskRequest(string recipient, string subject, string body) {
            Log.TraceInfo("CreateTaskRequest",
                         "Recipient: '" + recipient + "' / Subject: '" + subject + "' / Body: '" + body + "'");
            var retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var item = new DisposableCom<TaskItem>(app.CreateItem(OlItemType.olTaskItem) as TaskItem)) {
                        if (item.Unassigned) {
                            return;
                        }
                        // The recipient is added and set as owner without a blank check, unlike
                        // subject and body. Any exception from this is logged and the method
                        // returns false.
                        item.Inner.Recipients.Add(recipient);
                        item.Inner.Owner = recipient;
                        if (!string.IsNullOrWhiteSpace(subject)) {
                            item.Inner.Subject = subject;
                        }
                        if (!string.IsNullOrWhiteSpace(body)) {
                            item.Inner.Body = body;
                        }
                        // Display opens the item for the user; saving or sending it is left to the
                        // user in that window.
                        item.Inner.Display();
                        retCode = true;
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return retCode;
        }

        /// <summary>
        /// Opens a new appointment as a meeting request addressed to recipient, without sending or
        /// saving it. Returns true once it is displayed.
        /// </summary>
        public static bool CreateMeetingRequest(string recipient, string subject, string body) {
            Log.TraceInfo("CreateMeetingRequest",
                         "Recipient: '" + recipient + "' / Subject: '" + subject + "' / Body: '" + body + "'");
            var retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var appt = new DisposableCom<AppointmentItem>(app.CreateItem(OlItemType.olAppointmentItem) as AppointmentItem)) {
                        if (appt.Unassigned) {
                            return;
                        }
                        if (!string.IsNullOrWhiteSpace(recipient)) {
                            // The recipient string becomes the required-attendees line, and
                            // ResolveAll then resolves the recipients it produced against the
                            // address books.
                            appt.Inner.RequiredAttendees = recipient;
                            appt.Inner.Recipients.ResolveAll();
                        }
                        if (!string.IsNullOrWhiteSpace(subject)) {
                            appt.Inner.Subject = subject;
                        }
                        if (!string.IsNullOrWhiteSpace(body)) {
                            appt.Inner.Body = body;
                        }
                        // Setting olMeeting turns the appointment into a meeting request, so the
                        // window offers sending to attendees instead of only saving to the
                        // calendar.
                        appt.Inner.MeetingStatus = OlMeetingStatus.olMeeting;
                        appt.Inner.Display();
                        retCode = true;
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return retCode;
        }

        /// <summary>
        /// Opens a new mail window with the given fields prefilled. Blank values are left unset
        /// rather than written as empty strings. Nothing is sent or saved here.
        /// </summary>
        public static bool CreateEmail(string recipient, string subject, string body) {
            Log.TraceInfo("CreateEmail",
                         "Recipient: '" + recipient + "' / Subject: '" + subject + "' / Body: '" + body + "'");
            var retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var item = new DisposableCom<MailItem>(app.CreateItem(OlItemType.olMailItem) as MailItem)) {
                        if (item.Unassigned) {
                            return;
                        }
                        if (!string.IsNullOrWhiteSpace(recipient)) {
                            // To takes the string as typed; Outlook resolves it when the user
                            // sends the mail.
                            item.Inner.To = recipient;
                        }
                        if (!string.IsNullOrWhiteSpace(subject)) {
                            item.Inner.Subject = subject;
                        }
                        if (!string.IsNullOrWhiteSpace(body)) {
                            item.Inner.Body = body;
                        }
                        item.Inner.Display();
                        retCode = true;
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return retCode;
        }

        /// <summary>
        /// Opens another user's shared default calendar in an Outlook explorer. Returns false if
        /// that folder cannot be obtained.
        /// </summary>
        public static bool OpenCalendar(string recipient) {
            Log.TraceInfo("OpenCalendar", "Recipient: '" + recipient + "'");
            var retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var mapi = new DisposableCom<NameSpace>(app.GetNamespace("MAPI"))) {
                        // The null-conditionals let a missing namespace flow through as null
                        // wrappers, which end in the Unassigned check below. The recipient is not
                        // explicitly resolved before GetSharedDefaultFolder uses it.
                        using (var recip = new DisposableCom<Recipient>(mapi.Inner?.CreateRecipient(recipient))) {
                            using (var galFolder = new DisposableCom<MAPIFolder>(mapi.Inner?.GetSharedDefaultFolder(recip.Inner, OlDefaultFolders.olFolderCalendar))) {
                                if (galFolder.Unassigned) {
                                    return;
                                }
                                galFolder.Inner.Display();
                                retCode = true;
                            }
                        }
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return retCode;
        }

        /// <summary>
        /// Creates and saves a "Phone Call" journal entry. When popUp is true it also opens the
        /// entry for the user before saving. Returns true only after Save succeeds.
        /// </summary>
        public static bool CreateJournalEntry(string subject, string body, int duration, string charging, DateTime startDate, bool popUp) {
            Log.TraceInfo("CreateJournalEntry", "Subject: '" + subject + "'");
            var result = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var journalItem = new DisposableCom<JournalItem>(app.CreateItem(OlItemType.olJournalItem) as JournalItem)) {
                        if (journalItem.Unassigned) {
                            return;
                        }
                        // The journal type string is fixed, so every entry made here appears as a
                        // phone call in Outlook.
                        journalItem.Inner.Type = "Phone Call";
                        journalItem.Inner.Subject = subject;
                        journalItem.Inner.Body = body;
                        journalItem.Inner.BillingInformation = charging;
                        // JournalItem.Duration is in minutes.
                        journalItem.Inner.Duration = duration;
                        journalItem.Inner.Start = startDate;
                        // With popUp false nothing is shown and the item is only saved. With popUp
                        // true the inspector is opened first, and the save below still runs.
                        ShowOutlookJournalItem(app, journalItem.Inner, popUp);
                        journalItem.Inner.Save();
                        Log.TraceInfo("CreateJournalEntry", "Success > " + subject);
                        result = true;
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return result;
        }

        /// <summary>
        /// Like CreateJournalEntry but also links the entry to a contact. The journal item is
        /// returned unreleased, so the caller owns it. Returns null if the item cannot be created
        /// or any step throws.
        /// </summary>
        public static JournalItem CreateJournalEntryWithContact(string subject, string body, DateTime startDate, ContactItem contact, bool popUp) {
            Log.TraceInfo("CreateJournalEntryWithContact", "Subject: '" + subject + "'");
            JournalItem result = null;
            OutlookAppAction(delegate(Application app) {
                try {
                    // Not wrapped in DisposableCom, because the item is handed back to the caller
                    // rather than released here.
                    var journalItem = app.CreateItem(OlItemType.olJournalItem) as JournalItem;
                    if (journalItem == null) {
                        return;
                    }

                    journalItem.Type = "Phone Call";
                    journalItem.Subject = subject;
                    journalItem.Body = body;
                    journalItem.Start = startDate;

                    if (null != contact) {
                        Log.TraceInfo("CreateJournalEntryWithContact", "Attaching contact");
                        // Links.Add ties the journal entry to the contact. The contact's
                        // categories and company name are copied onto the entry so it can be
                        // filtered the same way.
                        using (var links = new DisposableCom<Links>(journalItem.Links)) {
                            using (new DisposableCom<Link>(links.Inner?.Add(contact))) {
                                journalItem.Categories = contact.Categories;
                                journalItem.Companies = contact.CompanyName;
                            }
                        }
                    }

                    // note: if popUp==true, after calling display() journalItem is considered saved,
                    //   but actually the user may have changed things before saving it from the GUI.
                    // if popUp==false, we need to call journalItem.Save() and contactItem at the end  !!!!
                    Log.TraceInfo("CreateJournalEntryWithContact", string.Format("Displaying={0}", popUp));
                    ShowOutlookJournalItem(app, journalItem, popUp);

                    Log.TraceInfo("CreateJournalEntryWithContact", "Saving journal entry");
                    // Save runs after the optional display, so the entry is stored even when it is
                    // not shown.
                    journalItem.Save();
                    Log.TraceInfo("CreateJournalEntryWithContact", "Success: " + subject);
                    // Assigned only after a successful save; an exception earlier leaves the
                    // result null.
                    result = journalItem;
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return result;
        }

        /// <summary>
        /// Creates and saves a contact in the default contacts folder, optionally shows it, and
        /// returns it unreleased for the caller to own. storeId is empty if the parent folder
        /// cannot be read.
        /// </summary>
        public static ContactItem CreateContactEntry(string szName, string szCanonicalNumber, bool popUp, out string storeId) {
            Log.TraceInfo("CreateContactEntry", "Name: '" + szName + "'");
            string localStoreId = string.Empty;
            ContactItem result = null;
            OutlookAppAction(delegate(Application app) {
                try {
                    ContactItem contact = app.CreateItem(OlItemType.olContactItem) as ContactItem;
                    if (contact == null) {
                        return;
                    }

                    // Name and number are written only when non-blank, so an all-blank call still
                    // saves an empty contact.
                    if (!string.IsNullOrWhiteSpace(szName)) {
                        contact.FileAs = szName;
                        contact.FullName = szName;
                    }
                    if (!string.IsNullOrWhiteSpace(szCanonicalNumber)) {
                        contact.BusinessTelephoneNumber = szCanonicalNumber;
                    }
                    // Saving first matters because the contact only gets a parent folder, and thus
                    // a store ID, once it is stored.
                    contact.Save(); // will save to default contacts folder
                    // Parent is cast with as, so a parent that is not a MAPIFolder leaves storeId
                    // empty without throwing.
                    using (var contactFolder = new DisposableCom<MAPIFolder>(contact.Parent as MAPIFolder)) {
                        if (!contactFolder.Unassigned) {
                            localStoreId = contactFolder.Inner.StoreID;
                        }
                    }
                    // store id is available only after save
                    ShowOutlookContactItem(app, contact, popUp);
                    Log.TraceInfo("CreateContactEntry", "Success > " + szName);
                    // The returned contact is not released here; the caller must release it.
                    result = contact;
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            storeId = localStoreId;
            return result;
        }

        /// <summary>
        /// Opens a prefilled contact window without saving it. Whether the contact is kept is up to
        /// the user in Outlook. The number is used as the name when name is blank; for example,
        /// name "" and number "+4930123" gives FileAs and LastName "+4930123".
        /// </summary>
        public static bool CreateNoSaveNewContact(string number, string name) {
            Log.TraceInfo("CreateNoSaveNewContact", "Name: '" + name + "' / Number: '" + number + "'");
            var result = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var contactItem = new DisposableCom<ContactItem>(app.CreateItem(OlItemType.olContactItem) as ContactItem)) {
                        if (contactItem.Unassigned) {
                            return;
                        }
                        if (string.IsNullOrWhiteSpace(name)) {
                            name = number;
                        }
                        contactItem.Inner.FileAs = name;
                        contactItem.Inner.LastName = name;
                        contactItem.Inner.BusinessTelephoneNumber = number;
                        // Uses the default popUp of true, so the inspector is always shown.
                        ShowOutlookContactItem(app, contactItem.Inner);
                        Log.TraceInfo("CreateNoSaveNewContact", "Success: " + name);
                        result = true;
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return result;
        }

        /// <summary>
        /// Looks up a stored item by entry ID and store ID and returns it unreleased for the caller
        /// to own. Returns null for blank IDs, the "@" store ID, Outlook being unavailable or a
        /// lookup that throws.
        /// </summary>
        public static ContactItem GetContact(string szOutlookEntryId, string szStoreId) {
            ContactItem result = null;
            if (string.IsNullOrWhiteSpace(szOutlookEntryId) || string.IsNullOrWhiteSpace(szStoreId)) {
                Log.TraceError("GetContact", "szOutlookEntryId and/or szStoreId are null or empty");
                return null;
            }
            Log.TraceInfo("GetContact", "OutlookEntryId: '" + szOutlookEntryId + "' / StoreId: '" + szStoreId + "'");
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var mapi = new DisposableCom<NameSpace>(app.GetNamespace("MAPI"))) {
                        // "@" is the store ID that ShowLocalContact calls global; no local lookup
                        // is tried for it and the result stays null.
                        if (!(mapi.Unassigned || "@".Equals(szStoreId))) {
                            result = mapi.Inner.GetItemFromID(szOutlookEntryId, szStoreId); // throws COMException on "0x80040111, MAPI_E_NO_SUPPORT Operation could not be performed (0x80040111)" data=Exchange Server might be offline
                        }
                    }
				} catch (Exception emAny) {
                    Log.TraceException(emAny);
				}
		    });
            return result;
        }

        /// <summary>
        /// Resolves name through the spelling variants and opens Outlook's address details dialog
        /// for the resolved entry. Returns false if nothing resolves.
        /// </summary>
        public static bool ShowGalEntry(string name) {
            Log.TraceInfo("ShowGalEntry", "Name: '" + name + "'");
            var retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var session = new DisposableCom<NameSpace>(app.Session)) {
                        if (session.Unassigned) {
                            return;
                        }
                        using (var recip = new DisposableCom<Recipient>(GetResolvedRecipient(session.Inner, name))) {
                            if (recip.Unassigned) {
                                Log.TraceInfo("ShowGalEntry", "Resolution failed");
                                return;
                            }
                            using (var entry = new DisposableCom<AddressEntry>(recip.Inner.AddressEntry)) {
                                if (entry.Unassigned) {
                                    return;
                                }
                                // Details with Type.Missing omits the optional parent-window
                                // argument.
                                entry.Inner.Details(Type.Missing);
                                retCode = true;
                            }
                        }
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return retCode;
        }

        /// <summary>
        /// Opens a locally stored contact by entry ID and store ID. The "@" store ID is rejected
        /// before Outlook is touched, so GAL entries cannot be opened here; ShowGalEntry handles
        /// those.
        /// </summary>
        public static bool ShowLocalContact(string outlookEntryId, string storeId) {
            if ("@" == storeId) {
                Log.TraceWarning("ShowLocalContact", "Global storeId is passed for a local contact");
                return false;
            }
            var retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var session = new DisposableCom<NameSpace>(app.Session)) {
                        if (session.Unassigned) {
                            return;
                        }
                        // The looked-up item is wrapped so it is disposed after it is shown.
                        using (var contact = new DisposableCom<ContactItem>(session.Inner.GetItemFromID(outlookEntryId, storeId))) {
                            if (contact.Unassigned) {
                                return;
                            }
                            ShowOutlookContactItem(app, contact.Inner);
                            retCode = true;
                        }
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            return retCode;
        }

        /// <summary>
        /// Always shows the contact (popUp defaults to true). The contact is not released, because
        /// it belongs to the caller.
        /// </summary>
        public static void ShowContactDetails(ContactItem contact) {
            OutlookAppAction(delegate(Application app) { ShowOutlookContactItem(app, contact); });
        }

        /// <summary>
        /// Finds the calendar entry in the default calendar that is running right now with
        /// BusyStatus 2 or 3, and reports the one that ends first. Returns true only if such an
        /// entry is found. Otherwise endTime stays DateTime(0), subject is empty and
        /// appointmentType is 0.
        /// </summary>
        public static bool HasAppointment(string name, out DateTime endTime, out bool isPrivate, out int appointmentType, out string subject) {
            Log.TraceInfo("HasAppointment", "Name: '" + name + "'");
            // DateTime(0) serves as "no end time chosen yet" in the selection loop below, where it
            // is compared against itemEndtime.
            DateTime localEndTime = new DateTime(0);
            bool localIsPrivate = false;
            int localAppointmentType = 0;
            string localSubject = string.Empty;
            bool retCode = false;
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var session = new DisposableCom<NameSpace>(app.Session)) {
                        if (session.Unassigned) {
                            return;
                        }

                        using (var calendar = new DisposableCom<MAPIFolder>(session.Inner.GetDefaultFolder(OlDefaultFolders.olFolderCalendar))) {
                            if (calendar.Unassigned) {     // folder not found
                                return;
                            }
                            Log.TraceInfo("HasAppointment", "folder.Name = '" + calendar.Inner.Name + "'");

                            using (var items = new DisposableCom<Items>(calendar.Inner.Items)) {
                                if (items.Unassigned) {
                                    return;
                                }
                                var count = items.Inner.Count;
                                Log.TraceInfo("HasAppointment", string.Format("items.Count = {0}", count));
                                if (count <= 0) {
                                    return;
                                }
                                // Sorting by [Start] comes before setting IncludeRecurrences,
                                // which is the order Outlook needs to expand recurring meetings
                                // into occurrences.
                                items.Inner.Sort("[Start]", false);
                                // The "g" format is the current culture's short date plus short
                                // time, so the filter compares to the minute in the format Outlook
                                // parses for the user's locale.
                                string now = DateTime.Now.ToString("g");
                                // An item matches if it started no later than now, ends no earlier
                                // than now, and has BusyStatus 2 or 3.
                                string filter = "[Start] <= '" + now + "' AND [End] >= '" + now + "' AND ([BusyStatus] = 2 OR [BusyStatus] = 3)";
                                Log.TraceVerbose("HasAppointment", "FilterString: '" + filter + "'");
                                items.Inner.IncludeRecurrences = true;
                                // Restrict returns a new collection, which is wrapped separately
                                // so both the full and the restricted collections are disposed.
                                using (var itemRestricted = new DisposableCom<Items>(items.Inner.Restrict(filter))) {
                                    if (itemRestricted.Unassigned) {
                                        return;
                                    }
                                    var restrictedCount = itemRestricted.Inner.Count;
                                    if (restrictedCount <= 0) {
                                        Log.TraceInfo("HasAppointment", "Failed for '" + name + "' (Count 0)");
                                        return;
                                    }
                                    Log.TraceVerbose("HasAppointment", string.Format("Appointments found: {0}", restrictedCount));
                                    itemRestricted.Inner.Sort("[Start]", false);
                                    DateTime itemEndtime = new DateTime(0);
                                    int itemDuration = 0;
                                    AppointmentItem appt = itemRestricted.Inner.GetFirst() as AppointmentItem;
                                    if (null == appt) {
                                        Log.TraceInfo("HasAppointment", "Failed for '" + name + "' (Item is NULL)");
                                        return;
                                    }
                                    while (null != appt) {
                                        try {
                                            Log.TraceVerbose("HasAppointment", string.Format("{0} / {1} / {2} / {3} / {4}", name, appt.Subject, appt.Start, appt.End, appt.Duration));
                                            int itemDur = appt.Duration;
                                            // Keeps the earliest-ending appointment and breaks
                                            // ties by shorter duration. The first item is always
                                            // taken because localEndTime still equals DateTime(0).
                                            // Example: A ends 11:00 (60 min), then B ends 10:30
                                            // (90 min) and replaces it, then C ends 10:30 (30 min)
                                            // and replaces B, so C is reported.
                                            if (localEndTime == itemEndtime || appt.End < localEndTime || (appt.End == localEndTime && itemDur < itemDuration)) {
                                                localEndTime = appt.End;
                                                itemDuration = itemDur; // store duration of earliest-ending appt
                                                if (appt.Sensitivity > 0) {
                                                    // Marked as: 0=olNormal, 1=olPersonal, 2=olPrivate, 3=olConfidential
                                                    localIsPrivate = true;
                                                }
                                                // Because of the filter, the reported type is always
                                                // a BusyStatus of 2 or 3.
                                                localAppointmentType = (int)appt.BusyStatus;
                                                localSubject = appt.Subject;
                                            }
                                        } finally {
                                            // Each appointment is released as soon as it has been
                                            // examined, so only one is held at a time during the
                                            // walk.
                                            if (Marshal.IsComObject(appt)) Marshal.ReleaseComObject(appt);
                                        }

                                        // GetNext returns null after the last item, which ends the
                                        // loop; the as-cast also ends it at the first item that is
                                        // not an AppointmentItem.
                                        appt = itemRestricted.Inner.GetNext() as AppointmentItem;
                                    }
                                    Log.TraceInfo("HasAppointment", "Succeeded for '" + name + "'");
                                    retCode = true;
                                }
                            }
                        }
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });
            endTime = localEndTime;
            isPrivate = localIsPrivate;
            appointmentType = localAppointmentType;
            subject = localSubject;
            return retCode;
        }

        /// <summary>
        /// Turns contact-folder monitoring on or off, depending on whether folderItems is null, by
        /// attaching or detaching the sink's add, remove and change handlers. When switching on,
        /// the Items collection that carries the handlers is returned through folderItems. The
        /// caller must keep it and pass it back to switch off, after which it is set to null.
        /// Returns the folder's store ID, empty if unavailable, and null only when eventSink is
        /// null.
        /// </summary>
        public static string SwitchFoldersMonitor(IPhoneNumListContactEvents eventSink, ref Items folderItems) {
            string storeId = string.Empty;
            Items localFolderItems = folderItems;
            // The direction is fixed before any work: a null reference means "switch on", a
            // non-null one means "switch off".
            bool switchingOn = null == folderItems;

            if (null == eventSink) {
                Log.TraceError("SwitchFoldersMonitor", "Wrong Parameter: eventSink can not be null");
                return null;
            }
            Log.TraceInfo("SwitchFoldersMonitor", "Setting Contact Folder Monitor " + (null == folderItems ? "ON" : "OFF"));
            OutlookAppAction(delegate(Application app) {
                try {
                    using (var mapi = new DisposableCom<NameSpace>(app.GetNamespace("MAPI"))) {
                        // The folder must be a contacts folder before handlers are attached, so
                        // the sink never receives events for other item types.
                        using (var folder = new DisposableCom<MAPIFolder>(mapi.Inner?.GetDefaultFolder(OlDefaultFolders.olFolderContacts))) {
                                // we have to be sure that this is a contact folder before assigning the eventSink to it
                                if (folder.Unassigned || OlItemType.olContactItem != folder.Inner.DefaultItemType) {
                                    return;
                                }
                            storeId = folder.Inner.StoreID;
                            // Only when switching on is a fresh Items collection fetched. It is
                            // kept outside any using block, because it must stay referenced for
                            // the handlers to keep firing.
                            if (null == localFolderItems) {
                                localFolderItems = folder.Inner.Items;
                            }
                            if (null == localFolderItems) {
                                Log.TraceWarning("SwitchFoldersMonitor", "folder.Items is NULL");
                            } else if (switchingOn) {
                                localFolderItems.ItemAdd += eventSink.OnOutlookContactAdd;
                                localFolderItems.ItemRemove += eventSink.OnOutlookContactRemove;
                                localFolderItems.ItemChange += eventSink.OnOutlookContactChange;
                            } else {
                                // Detaching uses the same collection the caller kept from
                                // switching on; a different Items instance would not hold those
                                // handlers.
                                localFolderItems.ItemAdd -= eventSink.OnOutlookContactAdd;
                                localFolderItems.ItemRemove -= eventSink.OnOutlookContactRemove;
                                localFolderItems.ItemChange -= eventSink.OnOutlookContactChange;
                                        }
                                    }
                    }
                } catch (Exception emAny) {
                    Log.TraceException(emAny);
                }
            });

            // This object, if it is not a null, is assigned to the eventSink by reference in the cycle, so it must be teardownng here
            if (null != folderItems && null != localFolderItems) {
                // but se it only if switching "off"
                localFolderItems = null;
            }
            // After switching on, this hands the caller the monitored collection, or null if the
            // folder was not a contacts folder. After switching off, it clears the caller's
            // reference.
            folderItems = localFolderItems; // assign the link to the main stream

            return storeId;
        }

        /// <summary>
        /// Calls doWithContact for each item directly in one contacts folder, passing the folder's
        /// store ID; subfolders are not visited. Returns false for a null or non-contacts folder or
        /// an early exception, and true once the folder's items were reached, even if enumeration
        /// stopped partway.
        /// </summary>
        private static bool EnumerateContactsInMapiFolder(MAPIFolder folder, Action<ContactItem, string> doWithContact, CancellationToken cancelToken) {
            bool retCode = false;
            if (null == folder) {
                Log.TraceWarning("EnumerateContactsInMapiFolder", "Attempt to EnumerateContacts in null MapiFolder");
                return false;
            }

            try {
                // Folders whose default item type is not contact are skipped, so callers can pass
                // any folder ID from their filter.
                if (folder.DefaultItemType != OlItemType.olContactItem) {
                    Log.TraceInfo("EnumerateContactsInMapiFolder", "Folder <" + folder.Name + "> is not a contact folder. Skipping.");
                    return false;
                }
                
                // Now as we have found the contact folder, walking over all the folder elements
                // (this will not cover subfolders with contacts! They are ignored)
                string folderStoreId = folder.StoreID;
                using (var folderItems = new DisposableCom<Items>(folder.Items)) {
                    // Set before the item walk, so cancellation or failures on single items still
                    // leave the result true.
                    retCode = true;
                    if (folderItems.Unassigned) {
                        return true;
                    }
                    int folderItemCount = folderItems.Inner.Count;
                    Log.TraceInfo("EnumerateContactsInMapiFolder", string.Format("Items Count in folder <{0}>: {1}", folder.Name, folderItemCount));
                    for (var i = 1; i <= folderItemCount; i++) {
                        Log.TraceInfo("EnumerateContactsInMapiFolder", string.Format("Index: {0}", i));
                        try {
                            // The wrapper is disposed as soon as the callback returns, so
                            // doWithContact should copy what it needs rather than keep the item.
                            // An item that throws is logged and the loop continues with the next
                            // index.
                            using (var contactItem = new DisposableCom<ContactItem>(folderItems.Inner[i])) {
                                if (!contactItem.Unassigned) {
                                    doWithContact(contactItem.Inner, folderStoreId);
                                }
                            }
                                } catch (Exception emAny) {
                            Log.TraceException(emAny);
                        }
                        // Checked after each item, so the item in progress is always finished
                        // before stopping.
                        if (cancelToken.IsCancellationRequested) {
                            Log.TraceInfo("EnumerateContactsInMapiFolder", "Aborting MAPI folder enumeration on user request");
                            break;
                        }
                    }
                }
            } catch (Exception emAny) {
                Log.TraceException(emAny);
            }
            return retCode;
        }

        /// <summary>
        /// Enumerates the default contacts folder first, then each folder in folderFilter except
        /// one matching the default folder's entry ID and store ID. Returns true if any folder was
        /// enumerated. A null or empty filter means only the default folder is read.
        /// </summary>
        public static bool EnumerateContactsInFolders(IList<OutlookFolderId> folderFilter, Action<ContactItem,string> doWithContact, CancellationToken cancelToken) {
            Log.TraceInfo("EnumerateContactsInFolders", "()");
            var retCode = false;
            try {
                OutlookAppAction(delegate(Application app) {
                    using (var mapi = new DisposableCom<NameSpace>(app.GetNamespace("MAPI"))) {
                        if (mapi.Unassigned) {
                            return; // empty s2cContacts
                        }
                        Log.TraceInfo("EnumerateContactsInFolders", "Using default contact folder first");
                        string defaultEntryId;
                        string defaultStoreId;
                        // The default folder's IDs are read before its wrapper is disposed,
                        // because they are needed below to skip it in the filter.
                        using (var defaultContacts = new DisposableCom<MAPIFolder>(mapi.Inner?.GetDefaultFolder(OlDefaultFolders.olFolderContacts))) {
                            defaultEntryId = defaultContacts.Inner?.EntryID;
                            defaultStoreId = defaultContacts.Inner?.StoreID;
                            retCode = EnumerateContactsInMapiFolder(defaultContacts.Inner, doWithContact, cancelToken);
                        }
                    if (null == folderFilter || folderFilter.Count < 1) {
                            return; // empty list of a certain folders to be parsed
                    }
                        Log.TraceInfo("EnumerateContactsInFolders", "Going over other selected contact folders");
                        foreach (var folderRef in folderFilter) {
                            // A filter entry is skipped only when both default IDs are non-blank
                            // and both match it. If either default ID is missing, every filter
                            // entry is enumerated.
                            if (String.IsNullOrWhiteSpace(defaultEntryId) || defaultEntryId != folderRef.EntryId || String.IsNullOrWhiteSpace(defaultStoreId) || defaultStoreId != folderRef.StoreId) {
                                using (var someMapiFolder = new DisposableCom<MAPIFolder>(mapi.Inner.GetFolderFromID(folderRef.EntryId, folderRef.StoreId))) {
                                    // The results are OR-combined, so one successful folder makes
                                    // the whole call return true.
                                    retCode |= EnumerateContactsInMapiFolder(someMapiFolder.Inner, doWithContact, cancelToken);
                                }
                                // Checked after each filtered folder, so cancellation stops before
                                // the next folder is opened.
                                if (cancelToken.IsCancellationRequested) {
                                    return; // stop and do NOT queueOperations();
                                }
                            }
                        }
                    }
                });
            } catch (Exception emAny) {
                Log.TraceException(emAny);
            }
            return retCode;
        }
        #region MSOLookup wrappers

        /// <summary>
        /// Releases only real COM objects; null and ordinary managed objects are ignored.
        /// </summary>
        private static void ReleaseNonNullComObj(object o) {
            if (null != o) {
                if (Marshal.IsComObject(o)) Marshal.ReleaseComObject(o);
            }
        }

        /// <summary>
        /// Central gateway for the Outlook work: gets the Application, runs the action
        /// synchronously inside an OutlookSecurityManager scope, and releases the Application
        /// afterwards. If Outlook is unavailable the action never runs, which is why callers
        /// initialize their results to failure values first.
        /// </summary>
        private static void OutlookAppAction(Action<Application> doThisWithOutlookApp) {
            if (null == doThisWithOutlookApp) {
                return;
            }
			try {
                Microsoft.Office.Interop.Outlook.Application outllok = GetOutlookApplication();
                if (null == outllok) {
                    return;
                }
                try {
                    // The action runs inside this using block, so the security scope is disposed
                    // before the Application is released in the finally below.
                    using (new OutlookSecurityManager(outllok)) {
                        doThisWithOutlookApp(outllok);  // Lambda with a call to OlAppActionExec lambdas
                    }
                } finally {
                    // In finally, so the Application reference is released even when the action
                    // throws.
                    ReleaseNonNullComObj(outllok);
                }
            } catch (Exception ex) {
                // Exceptions from the action are logged and swallowed here, so callers never see
                // them.
                Log.TraceException(ex);
            }
        }

        /// <summary>
        /// Thin typed entry point to ShowGenericOutlookObject; when popUp is omitted the item is
        /// always shown.
        /// </summary>
        private static void ShowOutlookContactItem(Microsoft.Office.Interop.Outlook.Application app, ContactItem contact, bool popUp = true) {
            ShowGenericOutlookObject(app, contact, popUp);
        }

        /// <summary>
        /// Thin typed entry point to ShowGenericOutlookObject for journal items; popUp defaults to
        /// true.
        /// </summary>
        private static void ShowOutlookJournalItem(Microsoft.Office.Interop.Outlook.Application app, JournalItem journalItem, bool popUp = true) {
            ShowGenericOutlookObject(app, journalItem, popUp);
        }

        /// <summary>
        /// Opens any Outlook item in a new inspector window and brings it to the front; does
        /// nothing when popUp is false. Errors are logged and never thrown to the caller.
        /// </summary>
        private static void ShowGenericOutlookObject(Microsoft.Office.Interop.Outlook.Application app, object o, bool popUp) {
			if (!popUp) {
                return;
            }
            try {
                using (var inspectors = new DisposableCom<Inspectors>(app.Inspectors)) {
                    // Inspectors.Add creates an inspector for the object; Display shows it and
                    // Activate gives it focus. The null-conditionals skip both calls if no
                    // inspector was created.
                    using (var inspector = new DisposableCom<Inspector>(inspectors.Inner?.Add(o))) {
                        inspector.Inner?.Display();
                        inspector.Inner?.Activate();
                    }
                }
            } catch (Exception emAny) {
                if (unchecked((int) 0x80004005) == emAny.HResult) {
                    // This can happen for certain objects, e.g. Mail objects where you have only
                    // READ access.
                    // It is also triggered when you try to add(o) while Outlook is displaying
                    // another modality dialog
                    Log.TraceWarning("ShowGenericOutlookObject", "Outlook has refused to display this object. Is there an Outlook dialog already open?");
                } else {
                    // Any other HResult is logged as an error with its hex value plus the full
                    // exception.
                    Log.TraceError("ShowGenericOutlookObject", string.Format("Failed with HResult=0x{0:X}", emAny.HResult));
                    Log.TraceException(emAny);
                }
            }
        }

        /// <summary>
        /// Tries each spelling variant of name from International.SpellingOptions in turn and
        /// returns the first recipient that resolves. The caller owns that recipient and must
        /// release it. Returns null if no variant resolves or an exception occurs.
        /// </summary>
        private static Recipient GetResolvedRecipient(NameSpace session, string name) {
            Recipient recipient = null;
            try {
                foreach (var s in International.SpellingOptions(name)) {
                    Log.TraceInfo("GetResolvedRecipient", "Trying name spelling: " + s);
                    recipient = session.CreateRecipient(s);
                    // Resolve checks the name against the address books. The first success returns
                    // immediately, so later spellings are never tried.
                    if (null != recipient && recipient.Resolve()) {
                        return recipient;
                    }
                    // Each recipient that fails is released before the next spelling is tried, so
                    // only the returned one stays referenced.
                    ReleaseNonNullComObj(recipient);
                    recipient = null;
                }
            } catch (Exception emAny) {
                Log.TraceException(emAny);
                // The recipient in progress when the exception occurred is released before null is
                // returned.
                ReleaseNonNullComObj(recipient);
            }
            return null;
        }
        #endregion
    }
}
