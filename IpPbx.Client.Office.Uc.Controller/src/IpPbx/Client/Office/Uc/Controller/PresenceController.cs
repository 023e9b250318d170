using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
using Microsoft.Office.Uc;

// IpPbx includes
using IpPbx.Client.Office.Uc.Model;
using Contact = IpPbx.Client.Office.Uc.Model.Contact;
using IpPbx.Client.Interop.ClientLineManager;
using IpPbx.CLMgrLib;
using MS.WindowsAPICodePack.Internal;
using TorroTia.Tracing;


namespace IpPbx.Client.Office.Uc.Controller
{
    /// <summary>
    /// Implements the events interface so that, once RegisterPresenceEvent has advised it, the COM
    /// object can call OnSubscribedUserPresenceStateChanged on this instance.
    /// </summary>
    public class PresenceController : IClientPresenceInformationEvents
    {
        // ---- SINGLETON implementation -------------------------------------
        // Static Singleton instance. 
        // Loaded on demand in the static property Instance below.
        private static PresenceController instance;


        // ---- PUBLIC members -----------------------------------------------
        // ---------------------------- S T A T I C ----------------------------
        // ....................... Trace Switch ...............................
        public static TorroTia.Tracing.STraceInfo trace;
        /// <summary>
        /// Read only when Instance creates the singleton; setting it afterwards does not rebuild
        /// Trace.
        /// </summary>
        public static System.Diagnostics.TraceSwitch TraceSwitch { get; set; }

        /// <summary>
        /// Every method, the constructor included, logs through Trace, so it needs a value before
        /// Instance is first read, either assigned here or built from TraceSwitch.
        /// </summary>
        public static TorroTia.Tracing.STraceInfo Trace
        {
            get { return PresenceController.trace; }
            set { PresenceController.trace = value; }
        }
        // ........................... public --------------------------------------

        // SINGLETON Currently we have one PresenceController at a time
        public static PresenceController Instance
        {
            get
            {
                // The first read creates the controller and later reads return the same object,
                // also after UnInitialize, so initializing again reuses it.
                if (instance == null)
                {
                    // Without a TraceSwitch, whatever trace object Trace already holds is kept.
                    if (TraceSwitch != null)
                        PresenceController.trace = new STraceInfo(TraceSwitch, typeof(PresenceController), false);
                    instance = new PresenceController();
                }
                return instance;
            }
        }

        // The default versions of the presence integration we support.
        public static readonly string[] SupportedOfficeVersions = new string[] { "14.0.0.0", "15.0.0.0" };

        // List of supported Office features. 
        public const OIFeature SupportedOfficeFeatures = OIFeature.CustomIMEvent;

        // ---------------------------- I N S T A N C E ------------------------
        // event notification
        public event EventHandler<UserPresenceInfoChangedEventArgs> UserPresenceInfoChanged;

        // Flag indicating if the PresenceController has been initialized.
        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Set by Initialize and passed to FinalReleaseComObject by UnInitialize without being
        /// cleared, so calls made between UnInitialize and the next Initialize reach a released
        /// wrapper.
        /// </summary>
        public IClientPresenceInformation ClientLineManager { get; private set; }

        // Proxy
        public IUCOfficeIntegrationController Proxy { get; set; }

        // Our contact while using presence
        public Contact Self { get; set; }

        /// <summary>
        /// StatusNames and LocaleId are filled by InitSelf from GetStatusNames during Initialize.
        /// </summary>
        public string[] StatusNames { get; private set; }

        public int LocaleId { get; private set; }

        // ---- PRIVATE members ----------------------------------------------
        Dictionary<KeyValuePair<int, int>, Contact> contactsById = new Dictionary<KeyValuePair<int, int>, Contact>();

        /// <summary>
        /// Keyed by the normalized address (lowercased, every "sip:" removed), which is the same
        /// key that GetContactByUri, SubscribeContact and the other lookups build. contactsById
        /// above holds the same Contact objects keyed by their (UserId, SiteId) pair, and
        /// GetContactByUri keeps the two maps in step when a pair changes.
        /// </summary>
        Dictionary<string, Contact> contactsByUri = new Dictionary<string, Contact>();

        // .... Event connection members .....................................
        private IConnectionPointContainer eventContainer;
        private IConnectionPoint eventConnectionPoint;
        /// <summary>
        /// The cookie returned by Advise. It is passed as uint to every Subscribe, Unsubscribe and
        /// UnsubscribeAll call and set back to 0 after Unadvise; it stays 0 if advising failed.
        /// </summary>
        private int eventConnectionCookie;

        // SINGLETON private Ctor
        private PresenceController()
        {
            // The constructor does no COM work; nothing is created or connected until Initialize.
            Trace.TraceInfo("CTor", "()");
            eventContainer = null;
            eventConnectionPoint = null;
            eventConnectionCookie = 0;
            Trace.TraceInfo("CTor", "() done");
        }

        // Initialize the PresenceController:
        public void Initialize()
        {
            Trace.TraceInfo("Initialize", "()");
            // We are initialized once so we can no longer create instances
            if (!IsInitialized)
            {
                // With throwOnError, a missing ProgID registration throws out of Initialize and
                // leaves IsInitialized false, so a later call tries again.
                ClientLineManager = (IClientPresenceInformation)Activator.CreateInstance(
                     ProgIdClasses.GetTypeFromProgID("CLMgr.ClientLineMgr", throwOnError: true));

                // Events are connected before InitSelf so the cookie exists before any
                // subscription is made. RegisterPresenceEvent logs and swallows its own errors, so
                // if it fails Initialize goes on with cookie 0.
                RegisterPresenceEvent();

                // Give us object that represents ourselves
                InitSelf();

                // Later calls read Self.Uri or Self.UserId, so without Self the start fails and
                // IsInitialized stays false.
                if (Self == null)
                    throw new InvalidOperationException("No presence information for our own address");
                // Set last, so a second Initialize after a success does nothing, while one that
                // threw runs the whole sequence again and creates a new COM object.
                IsInitialized = true;
            }
            Trace.TraceInfo("Initialize", "() done");
        }

        // Uninitialize the PresenceController:
        // - Release our CLMgr instance unadvising the event if any) and release the object
        //   This would shutdown the client too!!
        // - Release our OI ClientPresenceInformation instance
        public void UnInitialize()
        {
            Trace.TraceInfo("UnInitialize", "()");
            // Runs only after a successful Initialize. The COM steps are each wrapped in their own
            // try, so one failure does not skip the later steps.
            if (IsInitialized)
            {
                try
                {
                    // A null Proxy or a failing shutdown call is swallowed by the empty catch.
                    Proxy.FireShutdownEvent();
                }
                catch { }

                try
                {
                    UnregisterPresenceEvent();  // must be before releasing the CLMgr object
                }
                catch (Exception ex)
                {
                    Trace.TraceException(ex);
                }

                // Empties both maps and sets Self to null; the server subscriptions were already
                // dropped through UnsubscribeAll in UnregisterPresenceEvent.
                CleanUp();

                try
                {
                    // FinalReleaseComObject drops every runtime wrapper reference at once, not
                    // just one.
                    if (ClientLineManager != null && Marshal.IsComObject(ClientLineManager))
                        Marshal.FinalReleaseComObject(ClientLineManager);
                }
                catch (Exception ex)
                {
                    Trace.TraceException(ex);
                }
                // make sure we can recreate
                IsInitialized = false;
            }
            Trace.TraceInfo("UnInitialize", "() done");
        }

        // Check if uri belong a known contact
        public bool LookupContact(string uriIn)
        {
            Trace.TraceInfo("LookupContact", "('{0}')", uriIn);
            string email = uriIn.ToLowerInvariant().Replace("sip:", string.Empty);
            if (string.IsNullOrWhiteSpace(email))
            {
                Trace.TraceInfo("LookupContact", "('') Uri is Null or Whitespace");
                Trace.TraceInfo("LookupContact", "('') done");
                return false;
            }
            try
            {
                // Only an exact HResult.Ok counts as found; any other code, or a COMException,
                // returns false, and the maps are never touched.
                int hr = ClientLineManager.LookupUserEmailAddress(email);
                Trace.TraceInfo("LookupContact", "('{0}') ---> " + (hr == 0 ? "[OK]" : "[FALSE]"), email);

                if (hr == (int)HResult.Ok)
                {
                    Trace.TraceInfo("LookupContact", "('{0}') done", email);
                    return true;
                }
            }
            catch (COMException ex)
            {
                Trace.TraceException(ex);
            }
            Trace.TraceInfo("LookupContact", "('{0}') done", email);
            return false;
        }

        // Retrieve the Contact with the specified 
        public Contact GetContactByUri(string uriIn)
        {
            Trace.TraceInfo("GetContactByUri", "('{0}')", uriIn);
            // Uses the same normalization as LookupContact; the result is both the server query
            // and the contactsByUri key.
            string email = uriIn.ToLowerInvariant().Replace("sip:", string.Empty);
            if (string.IsNullOrWhiteSpace(email))
            {
                Trace.TraceInfo("GetContactByUri", "('') Uri is Null or Whitespace");
                Trace.TraceInfo("GetContactByUri", "('') done");
                return null;
            }
            try
            {
                int userId, siteId, status;
                string username, statusText;
                
                // Asks the server for the address's current pair and presence; a result other than
                // Ok returns null without changing any map.
                int result = ClientLineManager.GetUserPresenceInfo(email, out userId, out siteId, out username, out status, out statusText);
                Trace.TraceInfo("GetContactByUri", "('{0}') ---> " + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]")
                    + " UserId={1} / SiteId={2} (Username={3}), Status={4}, (StatusText={5})", email, userId, siteId, username, status, statusText);
                
                if (result == (int)HResult.Ok)
                {
                    // For the own address, Self is updated in place and returned; it is not added
                    // to the maps here.
                    if (String.Equals(email, Self.Uri))
                    {
                        int oldUserId = Self.UserId;
                        int oldSiteId = Self.SiteId;
                        bool remove = false;

                        // Self is locked while its fields and pair change, and the two maps are
                        // locked inside it in the usual order.
                        lock (Self)
                        {
                            // Update presence status of subscribed to uri
                            Self.Username = username;
                            Self.Status = (ContactStatus)status;
                            Self.StatusText = statusText;
                            // When the server reports a new pair for Self, any contact already
                            // keyed by that new pair is dropped from both maps. For example, if
                            // Self moves from (10, 1) to (12, 1) while "b@x" holds (12, 1), "b@x"
                            // is removed, and below (10, 1) is unsubscribed and (12, 1)
                            // subscribed.
                            if (Self.UserId != userId || Self.SiteId != siteId)
                            {
                                // Remove current user to self mapping
                                Self.UserId = userId;
                                Self.SiteId = siteId;
                                Trace.TraceInfo("GetContactByUri", "('{0}') User of own Uri changed from UserId={1} / SiteId={2} to {3} / {4}",
                                    email, oldUserId, oldSiteId, userId, siteId);

                                lock (contactsByUri) lock (contactsById)
                                    {
                                        Contact tmpContact;
                                        KeyValuePair<int, int> id = new KeyValuePair<int, int>(userId, siteId);
                                        tmpContact = null;
                                        if (contactsById.TryGetValue(id, out tmpContact))
                                        {
                                            // There is already to contact with the new tel and sip
                                            remove = true;
                                            contactsByUri.Remove(tmpContact.Uri);
                                            contactsById.Remove(id);
                                Trace.TraceInfo("GetContactByUri", "('{0}') Removed old UserId={1} / SiteId={2} \"{3}\"", email, userId, siteId, tmpContact.Uri);
                                        }
                                    }
                            }
                        }
                        // The server subscription is moved from the old pair to the new one only
                        // when a displaced contact was removed; these calls run after the locks
                        // are released.
                        if (remove)
                        {
                            // Unbscribe old user 
                            try
                            {
                                result = ClientLineManager.UnsubscribeUserPresence((uint)eventConnectionCookie, oldUserId, oldSiteId);
                                Trace.TraceInfo("GetContactByUri", "('{0}') Unsubscribe " + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]")
                                    + " UserId={1} / SiteId={2}", email, oldUserId, oldSiteId);

                                result = ClientLineManager.SubscribeUserPresence((uint)eventConnectionCookie, userId, siteId);
                                Trace.TraceInfo("GetContactByUri", "('{0}') Subscribe " + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]")
                                    + " UserId={1} / SiteId={2}", email, userId, siteId);
                            }
                            catch (COMException ex)
                            {
                                Trace.TraceException(ex);
                            }
                        }
                        Trace.TraceInfo("GetContactByUri", "('{0}') Update own UserId={1} / SiteId={2}", email, userId, siteId);

                        Trace.TraceInfo("GetContactByUri", "('{0}') done", email);
                        return Self;
                    }

                    // oldTelUserId and oldTelSiteId start as the new pair and change only when a
                    // known contact's pair changes, so in the new-contact branch the unsubscribe
                    // below targets the pair the displaced contact held.
                    Contact contact = null;
                    int oldTelUserId = userId, oldTelSiteId = siteId;
                    bool updated = false;
                    lock (contactsByUri) lock (contactsById)
                        {
                            // For a known address the presence fields are refreshed, and a changed
                            // pair rekeys the contact in contactsById. For example, if "a@x" moves
                            // from (5, 2) to (7, 2), key (5, 2) is removed, a contact already at
                            // (7, 2) is dropped from both maps, "a@x" is added at (7, 2), and (5,
                            // 2) is unsubscribed after the locks.
                            if (contactsByUri.TryGetValue(email, out contact))
                            {
                                contact.Username = username;
                                contact.Status = (ContactStatus)status;
                                contact.StatusText = statusText;
                                if (contact.UserId != userId || contact.SiteId != siteId)
                                {
                                    // Remove current user to contact mapping
                                    oldTelUserId = contact.UserId;
                                    oldTelSiteId = contact.SiteId;
                                    contact.UserId = userId;
                                    contact.SiteId = siteId;
                                    KeyValuePair<int, int> oldId = new KeyValuePair<int, int>(oldTelUserId, oldTelSiteId);
                                    KeyValuePair<int, int> id = new KeyValuePair<int, int>(userId, siteId);
                                    contactsById.Remove(oldId);
                                    Contact tmpContact;
                                    if (contactsById.TryGetValue(id, out tmpContact))
                                    {
                                        contactsByUri.Remove(tmpContact.Uri);
                                        contactsById.Remove(id);
                                    }
                                    // Dictionary.Add throws on an existing key, which is why the
                                    // displaced entry is removed first.
                                    contactsById.Add(id, contact);
                                    updated = true;
                                Trace.TraceInfo("GetContactByUri", "('{0}') User of Uri changed from UserId={1} / SiteId={2} to {3} / {4}",
                                    email, oldTelUserId, oldTelSiteId, userId, siteId);
                                }
                            }
                            else
                            {
                                // Create new contact
                                contact = new Contact();

                                // For a new address, a contact is built from the server data and
                                // added to both maps, displacing any contact that held the same
                                // pair; no server subscription is made for it here, since
                                // SubscribeContact does that.
                                contact.Uri = email;
                                contact.UserId = userId;
                                contact.SiteId = siteId;
                                contact.Username = username;
                                contact.Status = (ContactStatus)status;
                                contact.StatusText = statusText;
                                KeyValuePair<int, int> id = new KeyValuePair<int, int>(userId, siteId);
                                // Remove contact 
                                Contact tmpContact;
                                tmpContact = null;
                                if (contactsById.TryGetValue(id, out tmpContact))
                                {
                                    contactsByUri.Remove(tmpContact.Uri);
                                    contactsById.Remove(id);
                                    updated = true;
                                Trace.TraceInfo("GetContactByUri", "('{0}') Removed old UserId={1} / SiteId={2} \"{3}\"", email, userId, siteId, tmpContact.Uri);
                                }
                                // The address key is free because TryGetValue failed under the
                                // same lock, and the pair key was freed just above, so neither Add
                                // throws.
                                contactsByUri.Add(email, contact);
                                contactsById.Add(id, contact);
                                Trace.TraceInfo("GetContactByUri", "('{0}') New UserId={1} / SiteId={2}", email, userId, siteId);
                            }
                        }
                    // Runs outside the locks, and a failure is only logged.
                    if (updated)
                    {
                        // Unbscribe: 
                        try
                        {
                            result = ClientLineManager.UnsubscribeUserPresence((uint)eventConnectionCookie, oldTelUserId, oldTelSiteId);
                            Trace.TraceInfo("GetContactByUri", "('{0}') Unsubscribe " + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]")
                                + " UserId={1} / SiteId={2}", email, oldTelUserId, oldTelSiteId);
                        }
                        catch (COMException ex)
                        {
                            Trace.TraceException(ex);
                        }
                    }

                    Trace.TraceInfo("GetContactByUri", "('{0}') done", email);
                    // Returns the updated or newly added contact; blank input, a result other than
                    // Ok or a COMException give null instead.
                    return contact;
                }
            }
            catch (COMException ex)
            {
                Trace.TraceException(ex);
            }
            Trace.TraceInfo("GetContactByUri", "('{0}') done", email);
            return null;
        }

        // Start a new Conversation. Parameter is Number or URI
        public void StartConversation(string dialString)
        {
            Trace.TraceInfo("StartConversation", "(\"{0}\")", dialString);

            // Check if number or Uri
            if (!Helper.IsNumber(dialString) && !Helper.IsSipUri(dialString))
            {
                Trace.TraceInfo("StartConversation", "(\"{0}\") Dial String is not valid", dialString);
                Trace.TraceInfo("StartConversation", "(\"{0}\") done", dialString);
                return;
            }

            // Create uri
            try
            {
                // Both accepted forms get the "tel:" prefix: "+41 44 123" becomes "tel:+41 44 123"
                // and "ab@cd" becomes "tel:ab@cd".
                var uri = String.Format("tel:{0}", dialString);
                Trace.TraceInfo("StartConversation", "(\"{0}\") using \"{1}\"", dialString, uri);
                // Process.Start with a URI string hands it to the shell, which opens whatever
                // handler is registered for the scheme; any exception is only logged.
                Process.Start(uri);
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex);
            }
            Trace.TraceInfo("StartConversation", "(\"{0}\") done", dialString);
        }

        // Associate contact (email_or_phorne) with ITelClientPresenceInformation
        public void SubscribeContact(string uriIn, Object lyncContact)
        {
            Trace.TraceInfo("SubscribeContact", "('{0}')", uriIn);
            // Uses the same normalization as GetContactByUri; Self must be set, since its Uri is
            // compared next.
            string email = uriIn.ToLowerInvariant().Replace("sip:", string.Empty);
            Contact contact = null;
            if (String.Equals(email, Self.Uri))
            {
                // OWN user
                contact = Self;
            }
            else
            {
                bool found = false;
                lock (contactsByUri)
                    found = contactsByUri.TryGetValue(email, out contact);
                // An address not in the map is fetched from the server and added to both maps by
                // GetContactByUri; a null result ends in the "failed" trace.
                if (!found)
                {
                    // get contact again in case of update
                    contact = GetContactByUri(email);
                }
            }
            if (contact != null)
            {
                bool found = false;
                // Subscriber objects are compared by reference, so the same object passed twice is
                // stored only once.
                foreach (Object l in contact.GetContactSubscriptions())
                {
                    if (l == lyncContact)
                    {
                        found = true;
                        Trace.TraceInfo("SubscribeContact", "('{0}') subscription still available", email);
                    }
                }
                if (!found)
                {
                    // Add new contact
                    var count = contact.AddContactSubscription(lyncContact);
                    Trace.TraceInfo("SubscribeContact", "('{0}') subscription added Count={1}",
                    email, count);
                    // The value returned by AddContactSubscription picks the path. Below 2,
                    // meaning the first subscriber, the contact's pair is subscribed on the
                    // server. From 2 on, no new server subscription is made; instead only the new
                    // object is sent the current presence through UserPresenceInfoChanged on a
                    // started task that is not awaited.
                    if (count < 2)
                    {
                        try
                        {
                            int result = ClientLineManager.SubscribeUserPresence((uint)eventConnectionCookie, contact.UserId, contact.SiteId);
                            Trace.TraceInfo("SubscribeContact", "('{0}') " + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]")
                                + " UserId={1} / SiteId={2}", email, contact.UserId, contact.SiteId);
                        }
                        catch (COMException ex)
                        {
                            Trace.TraceException(ex);
                        }
                    }
                    else
                    {
                        // Update OC to enable icons

                        UserPresenceInfoChangedEventArgs eventArgs = new UserPresenceInfoChangedEventArgs(new Object[] { lyncContact });
                        Task.Factory.StartNew(
                            () =>
                            {
                                FirePresenceStateAsync(eventArgs);
                            }
                        );
                    }
                }
            }
            else
            {
                Trace.TraceInfo("SubscribeContact", "('{0}') failed to add subscription", email);
            }
            Trace.TraceInfo("SubscribeContact", "('{0}') done", email);
        }

        // Remove contact association
        public void UnsubscribeContact(string uriIn, Object lyncContact)
        {
            Trace.TraceInfo("UnsubscribeContact", "('{0}')", uriIn);
            string email = uriIn.ToLowerInvariant().Replace("sip:", string.Empty);
            Contact contact = null;
            // Self is checked first; any other address is looked up only in contactsByUri, with no
            // server query.
            if (String.Equals(email, Self.Uri))
            {
                // OWN user
                contact = Self;
            }
            else
            {
                lock (contactsByUri)
                    contactsByUri.TryGetValue(email, out contact);
            }

            if (contact != null)
            {
                // For Self a subscriber is removed only while more than one remains, so the own
                // user's last subscriber stays: Self with one subscriber keeps count 1 and nothing
                // is removed.
                var count = contact.GetContactSubscriptions().Length;
                if (!String.Equals(email, Self.Uri) || count > 1)
                    // Do not remove self
                    count = contact.RemoveContactSubscription(lyncContact);
                Trace.TraceInfo("UnsubscribeContact", "('{0}') subscription removed Count={1}",
                    email, count);
                if (!String.Equals(email, Self.Uri))
                {
                    // Do not remove self
                    if (count < 1)
                    {
                        // Once the last subscriber of another contact is gone, the contact leaves
                        // both maps and its pair is unsubscribed on the server, with the COM call
                        // made after the locks.
                        KeyValuePair<int, int> id = new KeyValuePair<int, int>(contact.UserId, contact.SiteId);
                        lock (contactsByUri) lock (contactsById)
                            {
                                contactsByUri.Remove(email);
                                contactsById.Remove(id);
                            }

                        try
                        {
                            int result = ClientLineManager.UnsubscribeUserPresence((uint)eventConnectionCookie, contact.UserId, contact.SiteId);
                            Trace.TraceInfo("UnsubscribeContact", "('{0}') " + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]")
                                + " UserId={1} / SiteId={2}", email, contact.UserId, contact.SiteId);
                        }
                        catch (COMException ex)
                        {
                            Trace.TraceException(ex);
                        }
                    }
                }
            }
            else
            {
                Trace.TraceInfo("UnsubscribeContact", "('{0}') failed to remove subscription", email);
            }
            Trace.TraceInfo("UnsubscribeContact", "('{0}') done", email);
        }

        // Retrieve registered contact
        public Contact GetSubscribedContact(string uriIn)
        {
            Trace.TraceInfo("GetSubscribedContact", "('{0}')", uriIn);
            string email = uriIn.ToLowerInvariant().Replace("sip:", string.Empty);
            Contact contact = null;
            // Reads only local state and returns Self for the own address, otherwise the
            // contactsByUri entry or null; the server is not asked.
            if (String.Equals(email, Self.Uri))
            {
                // OWN user
                contact = Self;
            }
            else
            {
                lock (contactsByUri)
                    contactsByUri.TryGetValue(email, out contact);
            }
            if (contact != null)
            {
                Trace.TraceInfo("GetSubscribedContact", "('{0}') UserId={1} / SiteId={2}", email, contact.UserId, contact.SiteId);
            }
            else
            {
                Trace.TraceInfo("GetSubscribedContact", "('{0}') failed", email);
            }
            Trace.TraceInfo("GetSubscribedContact", "('{0}') done", email);
            return contact;
        }

        /// <summary>
        /// Unlike SubscribeContact, this makes no reference check and subscribes Self's pair on the
        /// server on every call, whatever count is returned.
        /// </summary>
        public void SubscribeSelf(object contact)
        {
            Trace.TraceInfo("SubscribeSelf", "()");
            var count = Self.AddContactSubscription(contact);
            Trace.TraceInfo("SubscribeSelf", "('{0}') subscription added Count={1}",
            Self.Uri, count);
            try
            {
                int result = ClientLineManager.SubscribeUserPresence((uint)eventConnectionCookie, Self.UserId, Self.SiteId);
                Trace.TraceInfo("SubscribeSelf", "('{0}') " + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]")
                    + " UserId={1} / SiteId={2}", Self.Uri, Self.UserId, Self.SiteId);
            }
            catch (COMException ex)
            {
                Trace.TraceException(ex);
            }
            Trace.TraceInfo("SubscribeSelf", "() done");
        }

        public void Clear()
        {
            Trace.TraceInfo("Clear", "()");
            object[] ourSubscriptions = Self.GetContactSubscriptions();
            // Does nothing when Self has no subscribers and both maps are empty; otherwise it
            // drops all server subscriptions for the cookie in one call.
            if (ourSubscriptions.Length > 0 || contactsByUri.Count > 0 || contactsById.Count > 0)
            {
                try
                {
                    int result = ClientLineManager.UnsubscribeAll((uint)eventConnectionCookie);
                    Trace.TraceInfo("Clear", "() UnsubscribeAll--->" + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]"));
                }
                catch (COMException ex)
                {
                    Trace.TraceException(ex);
                }

                // Both maps are emptied, then each of Self's subscriber objects captured above is
                // removed; Self itself stays set.
                lock (contactsByUri) lock (contactsById)
                    {
                        contactsByUri.Clear();
                        contactsById.Clear();
                    }

                foreach (Object l in ourSubscriptions)
                {
                    Self.RemoveContactSubscription(l);
                }
            }
            Trace.TraceInfo("Clear", "() done");
        }

        // ---- PRIVATE Members ----------------------------------------------
        private void RegisterPresenceEvent()
        {
            Trace.TraceInfo("RegisterPresenceEvent", "()");
            try
            {
                // The cast queries the COM object for IConnectionPointContainer; an object without
                // it throws InvalidCastException, which the catch below logs.
                eventContainer = (IConnectionPointContainer)(ClientLineManager);
                Guid iid = typeof(IClientPresenceInformationEvents).GUID;
                if (eventContainer == null)
                {
                    Trace.TraceError("RegisterPresenceEvent", "() IConnectionPointContainer failed");
                }
                else
                {
                    // Finds the connection point for the events interface by the interface type's
                    // GUID.
                    eventContainer.FindConnectionPoint(ref iid, out eventConnectionPoint);
                    if (eventContainer == null)
                    {
                        Trace.TraceError("RegisterPresenceEvent", "() FindConnectionPoint failed");
                    }
                    else
                    {
                        // Advise registers this instance as the sink and returns the cookie that
                        // every subscription call and Unadvise need later.
                        eventConnectionPoint.Advise(this, out eventConnectionCookie);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex);
            }

            Trace.TraceInfo("RegisterPresenceEvent", "() done");
        }

        private void UnregisterPresenceEvent()
        {
            Trace.TraceInfo("UnregisterPresenceEvent", "()");
            // Unsubscribe all
            ClientLineManager.UnsubscribeAll((uint)eventConnectionCookie);
            // UnsubscribeAll just above sits outside this try, so if it throws, Unadvise and the
            // releases are skipped and the exception reaches UnInitialize, which logs it.
            try
            {
                eventConnectionPoint.Unadvise(eventConnectionCookie);
                eventConnectionCookie = 0;
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex);
            }
            finally
            {
                // The finally releases both wrappers whether or not Unadvise succeeded; the fields
                // keep their references.
                if (eventConnectionPoint != null && Marshal.IsComObject(eventConnectionPoint)) Marshal.ReleaseComObject(eventConnectionPoint);
                if (eventContainer != null && Marshal.IsComObject(eventContainer)) Marshal.ReleaseComObject(eventContainer);
            }
            Trace.TraceInfo("UnregisterPresenceEvent", "() done");
        }

        // Query our own data
        private void InitSelf()
        {
            Trace.TraceInfo("InitSelf", "()");
            try
            {
                string email;
                int userId, siteId, status;
                string username, statusText;

                // The status names arrive as an object and are cast to string[]; this method
                // catches only COMException, so any other exception leaves Initialize.
                ClientLineManager.GetStatusNames(out object statusNames, out int localeId);
                StatusNames = (string[])statusNames;
                LocaleId = localeId;
                Trace.TraceInfo("InitSelf", "() Got {0} StatusNames, LocaleId = {1}", StatusNames.Length, LocaleId.ToString("X4"));
                // The own address returned here is the key for the presence query and, lowercased,
                // becomes Self.Uri.
                ClientLineManager.GetOwnEmailAddress(out email);
                Trace.TraceInfo("InitSelf", "() Found own Email address = '{0}'", email);
                int result = ClientLineManager.GetUserPresenceInfo(email, out userId, out siteId, out username, out status, out statusText);

                Trace.TraceInfo("InitSelf", "() '{0}' ---> " + (result == (int)HResult.Ok ? "[OK]" : "[FALSE]")
                    + " UserId={1} / SiteId={2} (Username={3}), Status={4} (StatusText='{5}')", email, userId, siteId, username, status, statusText);

                // Self is created only on an exact Ok; otherwise it stays as it was, and
                // Initialize throws if it is null.
                if (result == (int)HResult.Ok)
                {
                    // Uri is lowercased to match the lowercased addresses the lookups compare
                    // against; no "sip:" is stripped here.
                    Self = new Contact
                    {
                        Uri = email.ToLowerInvariant(),
                        UserId = userId,
                        SiteId = siteId,
                        Username = username,
                        Status = (ContactStatus)status,
                        StatusText = statusText
                    };
                }
            }
            catch (COMException ex)
            {
                Trace.TraceException(ex);
            }

            Trace.TraceInfo("InitSelf", "() done");
            return;
        }

        private void CleanUp()
        {
            Trace.TraceInfo("CleanUp", "()");

            lock (contactsByUri) lock (contactsById)
                {
                    contactsByUri.Clear();
                    contactsById.Clear();
                }

            // With Self null, Initialize has to run again before any method that reads Self.
            Self = null;
            Trace.TraceInfo("CleanUp", "() done");
        }

        // Call OC fire event
        private void FirePresenceStateAsync(UserPresenceInfoChangedEventArgs eventArgs)
        {
            Trace.TraceInfo("FirePresenceStateAsync", "()");
            // Runs on the task started by SubscribeContact, so handlers are called on that task's
            // thread, and the args hold only the newly added subscriber.
            UserPresenceInfoChanged(this, eventArgs);
            Trace.TraceInfo("FirePresenceStateAsync", "() done");
        }

        // ---- PUBLIC IClientPresenceInformationEvents Members ---------------
        // Get eventNotification
        public void OnSubscribedUserPresenceStateChanged(
          int userId,
          int siteId,
          string username,
          int status,
          string statusText)
        {
            // Called by the COM object through the advised connection point; the contact is found
            // by its (userId, siteId) pair.
            Trace.TraceInfo("OnSubscribedUserPresenceStateChanged", "({0}, {1}, \"{2}\", {3}, \"{4}\") UserId={0} / SiteId={1} got new status {5} for user {2}",
                         userId, siteId, username, status, statusText, (ContactStatus)status);
            KeyValuePair<int, int> id = new KeyValuePair<int, int>(userId, siteId);
            Contact contact = null;
            // Self is matched by its pair before the map is searched, so a map entry with the same
            // pair is not updated here.
            if (Self.UserId == userId && Self.SiteId == siteId)
            {
                // OWN user
                contact = Self;
            }
            else
            {
                lock (contactsById)
                    contactsById.TryGetValue(id, out contact);
            }
            if (contact != null)
            {
                // The fields are updated without a lock; handlers then receive every subscriber
                // object of the contact, so each can refresh, and they run synchronously on the
                // callback's thread.
                contact.Username = username;
                contact.Status = (ContactStatus)status;
                contact.StatusText = statusText;

                if (UserPresenceInfoChanged != null)
                {
                    UserPresenceInfoChangedEventArgs eventArgs = new UserPresenceInfoChangedEventArgs(
                        contact.GetContactSubscriptions());
                    UserPresenceInfoChanged(this, eventArgs);
                }
                Trace.TraceInfo("OnSubscribedUserPresenceStateChanged", "({0}, {1}, \"{2}\", {3}, \"{4}\") UserId={0} / SiteId={1} mapping contact found",
                         userId, siteId, username, status, statusText);
            }
            else
            {
                // A pair with no matching contact is only traced.
                Trace.TraceInfo("OnSubscribedUserPresenceStateChanged", "({0}, {1}, \"{2}\", {3}, \"{4}\") UserId={0} / SiteId={1} no mapping contact found",
                         userId, siteId, username, status, statusText);
            }
            Trace.TraceInfo("OnSubscribedUserPresenceStateChanged", "({0}, {1}, \"{2}\", {3}, \"{4}\") UserId={0} / SiteId={1} done",
                         userId, siteId, username, status, statusText);
        }
    }
}
