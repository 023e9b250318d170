/*
 * Keeps a list of contacts that Office asks to watch and passes each add and remove on to the
 * shared PresenceController, which handles the presence subscription itself. AddContact subscribes
 * a contact with the controller only the first time it enters the list, and RemoveContact
 * unsubscribes only contacts that are in it, so the list and the controller's subscriptions stay
 * paired. Subscribe only records the refresh rate and information types that the LastSubscribed
 * properties report back. It neither calls the controller nor changes the list, and Unsubscribe
 * only writes trace lines. The index comes from the creating manager and appears only in trace
 * output to tell instances apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Uc;
using IpPbx.Client.Office.Uc.Controller;
using TorroTia.Tracing;


namespace IpPbx.Client.Office.Uc.Proxy{
    /// <summary>
    /// Provides a mechanism to subscribe to instant messaging, presence, and calendaring information for a list of contacts.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LyncContactSubscription : ContactSubscription {
        /// <summary>
        /// Static, so one trace target is shared by every subscription instance, and assigning
        /// Trace replaces it for all of them.
        /// </summary>
        private static STraceInfo trace = new STraceInfo(IpPbx.Client.Office.Uc.Controller.PresenceController.TraceSwitch, typeof(LyncContactSubscription), false);

        /// <summary>
        /// the Trace object
        /// </summary>
        public static STraceInfo Trace { get { return trace; } set { trace = value; } }

        /// <summary>
        /// Set once in the constructor from the static PresenceController.Instance, not from the
        /// controller that the creating LyncContactManager holds.
        /// </summary>
        private PresenceController controller = null;

        /// <summary>
        /// Insertion-ordered list of contacts added through this object; List.Contains decides
        /// duplicate detection in AddContact and absence in RemoveContact.
        /// </summary>
        private List<Contact> contacts = new List<Contact>();
        /// <summary>
        /// Starts as an empty array, so string.Join in the trace calls yields an empty string
        /// before Subscribe is first called; Subscribe later replaces it with the caller's array.
        /// </summary>
        private ContactInformationType[] contactInformationTypes = new ContactInformationType[0];
        /// <summary>
        /// Holds the enum's default value until Subscribe stores a rate.
        /// </summary>
        private ContactSubscriptionRefreshRate contactSubscriptionRefreshRate;

        /// <summary>
        /// Label used only in trace output; LyncContactManager.CreateSubscription passes its list
        /// count before adding, so its first subscription gets 0 and the second gets 1.
        /// </summary>
        private int index;


        // ############################################################
        #region #### Count  ####
        // already seen

        #region #### Contacts ####
        // already seen
        /// <summary>
        /// Gets a list of contacts in a subscription list.
        /// </summary>
        public Contact[] Contacts {
            get {
                Contact[] arr = null;
                // An empty list yields null rather than an empty array, so callers must handle a
                // null Contacts value.
                if(this.contacts.Count > 0) {
                    arr = new Contact[this.contacts.Count];
                    // CopyTo fills a fresh array, so changes a caller makes to it do not alter
                    // this subscription's list; with three contacts, Length is 3.
                    this.contacts.CopyTo(arr);
                    Trace.TraceInfo("getContacts", "([{0}]) ---> Length={1}", this.index, arr.Length);
                }
                else {
                    Trace.TraceInfo("getContacts", "([{0}]) ---> Length=0", this.index);
                }
                return arr;
            }
        }
        #endregion

        #region #### LastSubscribedContactInformation ####
        // IContactSubscription	LastSubscribedContactInformation	Returns the contact information for the contacts that are subscribed.
        /// <summary>
        /// Gets the contact information for the contacts that are subscribed.
        /// </summary>
        public ContactInformationType[] LastSubscribedContactInformation {
            get {
                if(this.contactInformationTypes != null) {
                    Trace.TraceInfo("getContactInformationType", "([{0}]) ---> Length={1}", this.index, this.contactInformationTypes.Length);
                }
                else {
                    Trace.TraceInfo("getContactInformationType", "([{0}]) ---> Length=0", this.index);
                }
                // Returns the array that Subscribe stored, not a copy.
                return this.contactInformationTypes;
            }
        }
        #endregion

        #region #### LastSubscribedRefreshRate ####
        // IContactSubscription	LastSubscribedRefreshRate	Returns the subscription refresh rate for contact information subscriptions that use the Subscribe method.
        /// <summary>
        /// Gets the subscription refresh rate for contact information subscriptions that use the Subscribe method.
        /// </summary>
        public ContactSubscriptionRefreshRate LastSubscribedRefreshRate {
            get {
                // Reports the value last stored by Subscribe, or the enum default if Subscribe has
                // not run.
                Trace.TraceInfo("getLastSubscribedRefreshRate", "([{0}]) ---> {1}", this.index, this.contactSubscriptionRefreshRate);
                return this.contactSubscriptionRefreshRate;
            }
        }
        #endregion


        // ############################################################
        /// <summary>
        /// Creates a new ContactSubscription object.
        /// </summary>
        /// <param name="count"></param>
        public LyncContactSubscription(int count) : base() {
            Trace.TraceInfo("CTor", "([{0}])", count);
            // Every subscription therefore subscribes its contacts on this one static controller
            // instance.
            this.controller = PresenceController.Instance;

            this.index = count;
            Trace.TraceInfo("CTor", "([{0}]) done", this.index);
        }


        // ############################################################
        #region #### AddContact([in] Contact) ####
        // already seen

        public void AddContact(Contact _contact) {
            // The third placeholder joins the stored information types with '+', so types A and B
            // print as A+B, and an empty array prints nothing.
            Trace.TraceInfo("AddContact", "([{0}] {1} {2})", this.index,
                                                             this.contactSubscriptionRefreshRate,
                                                             string.Join("+", this.contactInformationTypes));
            // Null is rejected before the list is touched, so the controller never receives a null
            // contact from here.
            if (_contact == null) {
                Trace.TraceInfo("AddContact", "([{0}] {1} {2}) Argument is null --> throwing ArgumentNullException",  this.index,
                                                                                                                       this.contactSubscriptionRefreshRate,
                                                                                                                       string.Join("+", this.contactInformationTypes));
                Trace.TraceInfo("AddContact", "([{0}] {1} {2}) done", this.index, 
                                                                      this.contactSubscriptionRefreshRate,
                                                                      string.Join("+", this.contactInformationTypes));
                throw new ArgumentNullException("_contact");
            }

            // no contact subscription list check

            if (this.contacts.Contains(_contact)) {
                // A contact already in the list is neither added again nor resubscribed, so adding
                // the same contact twice leaves one entry and one SubscribeContact call.
                Trace.TraceInfo("AddContact", "([{0}] {1} {2} '{3}') contact already exists --> do not add again",
                                this.index,
                                this.contactSubscriptionRefreshRate,
                                string.Join("+", this.contactInformationTypes),
                                _contact.Uri);
            }
            else {
                Trace.TraceInfo("AddContact", "([{0}] {1} {2} '{3}') add contact and subscribe",
                                this.index,
                                this.contactSubscriptionRefreshRate,
                                string.Join("+", this.contactInformationTypes),
                                _contact.Uri);
                // The list entry is added before SubscribeContact runs; if SubscribeContact
                // throws, the contact stays in the list without a matching controller
                // subscription.
                this.contacts.Add(_contact);
                // Passes both the Uri and the contact object itself; RemoveContact later passes
                // the same pair to UnsubscribeContact.
                controller.SubscribeContact(_contact.Uri, _contact);
            }

            Trace.TraceInfo("AddContact", "([{0}] {1} {2} '{3}') done",
                                          this.index,
                                          this.contactSubscriptionRefreshRate,
                                          string.Join("+", this.contactInformationTypes),
                                          _contact.Uri);

            // IMPORTANT!!!
            // Office will execute GetContactInformation which will (for LyncContact)
            // eventually FireContactInformationChangedEvent
            // => Office GetContactByUri with the Uri
        }
        #endregion

        #region #### AddContactByUri([in] string) ####
        /// <summary>
        /// Adds a contact to a subscription list by Uri.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        /// <param name="_contactUri"></param>
        public void AddContactByUri(string _contactUri) {
            // Throws after tracing; within this class, contacts can be added only through
            // AddContact with a Contact object.
            Trace.TraceInfo("AddContactByUri", "([{0}] {1} {2} {3}) --> NOT IMPLEMENTED", this.index,
                                 this.contactSubscriptionRefreshRate, string.Join("+", this.contactInformationTypes),
                                 _contactUri);
            throw new NotImplementedException();
        }
        #endregion

        #region #### AddContacts([in] ContactCollection) ####
        /// <summary>
        /// Adds a collection of contacts to a subscription list.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        /// <param name="_contacts"></param>
        public void AddContacts(Contact[] _contacts) {
            // Throws for any array, including null or empty, after tracing; contacts must be added
            // one at a time through AddContact.
            Trace.TraceInfo("AddContacts", "([{0}] {1} {2}) --> NOT IMPLEMENTED", this.index,
                                 this.contactSubscriptionRefreshRate, string.Join("+", this.contactInformationTypes));
            throw new NotImplementedException();
        }
        #endregion

        #region #### RemoveContact([in] Contact) ####
        // already seen
        /// <summary>
        /// Removes a contact from a subscription list.
        /// </summary>
        public void RemoveContact(Contact _contact) {
            Trace.TraceInfo("RemoveContact", "([{0}] {1} {2})", this.index,
                                 this.contactSubscriptionRefreshRate,
                                 string.Join("+", this.contactInformationTypes));

            // Same null rule as AddContact: the argument is checked before any list or controller
            // work.
            if (_contact == null) {
                Trace.TraceInfo("RemoveContact", "([{0}] {1} {2}) Argument is null --> throwing ArgumentNullException", this.index,
                                     this.contactSubscriptionRefreshRate,
                                     string.Join("+", this.contactInformationTypes));
                Trace.TraceInfo("RemoveContact", "([{0}] {1} {2}) done", this.index,
                                     this.contactSubscriptionRefreshRate, string.Join("+", this.contactInformationTypes));
                throw new ArgumentNullException("_contact");
            }

            // no contact subscription list check

            if (this.contacts.Contains(_contact)) {
                Trace.TraceInfo("RemoveContact", "([{0}] {1} {2} '{3}') remove contact",
                    this.index,
                    this.contactSubscriptionRefreshRate,
                    string.Join("+", this.contactInformationTypes),
                    _contact.Uri);
                // The controller is told to unsubscribe before the entry leaves the list; if
                // UnsubscribeContact throws, the contact remains listed, matching a subscription
                // that may still be active.
                controller.UnsubscribeContact(_contact.Uri, _contact);
                this.contacts.Remove(_contact);
            }
            else {
                // Removing an absent contact is a traced no-op rather than an error, and the
                // controller is not called.
                Trace.TraceInfo("RemoveContact", "([{0}] {1} {2} '{3}') contact doesn't exist --> cannot be removed",
                    this.index,
                    this.contactSubscriptionRefreshRate,
                    string.Join("+", this.contactInformationTypes),
                    _contact.Uri);
            }

            Trace.TraceInfo("RemoveContact", "([{0}] {1} {2} '{3}') done",
                                             this.index,
                                             this.contactSubscriptionRefreshRate,
                                             string.Join("+", this.contactInformationTypes),
                                             _contact.Uri);
        }
        #endregion




        #endregion


        // ############################################################
        #region #### Subscribe([in] & [in]) ####
        /// <summary>
        /// Subscribes to contact information using a specified refresh rate and the contact information types.
        /// </summary>
        /// <param name="_subscriptionFreshness"></param>
        /// <param name="_contactInformationTypes"></param>
        public void Subscribe(ContactSubscriptionRefreshRate _subscriptionFreshness,
                              ContactInformationType[] _contactInformationTypes) {
            Trace.TraceInfo("Subscribe", "([{0}] {1})", this.index, _subscriptionFreshness);

            // A null types array is rejected before either field changes, so a failed call leaves
            // the previous rate and types in place.
            if (_contactInformationTypes == null) {
                Trace.TraceInfo("Subscribe", "([{0}] {1}) _contactInformationTypes is null --> throwing ArgumentNullException", this.index, _subscriptionFreshness);
                Trace.TraceInfo("Subscribe", "([{0}] {1}) done", this.index, _subscriptionFreshness);
                throw new ArgumentNullException("_contactInformationTypes");
            }


            // Only stores the settings: existing contacts are not resubscribed and the controller
            // is not called, so these values surface only through the LastSubscribed properties
            // and trace lines.
            this.contactSubscriptionRefreshRate = _subscriptionFreshness;
            this.contactInformationTypes = _contactInformationTypes;

            // IMPORTANT!!!
            // Office will execute GetContactInformation which will (for LyncContact)
            // eventually FireContactInformationChangedEvent
            // => Office GetContactByUri with the Uri

            Trace.TraceInfo("Subscribe", "([{0}] {1} {2}) done", this.index, _subscriptionFreshness,
                string.Join("+", this.contactInformationTypes));
        }


        #endregion

        #region #### Unsubscribe() ####
        /// <summary>
        /// Unsubscribes to contact information subscriptions that use the ContactSubscription.Subscribe method.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public void Unsubscribe() {
            // Only traces; the stored rate, types and contact list are left as they are, and no
            // controller call is made.
            Trace.TraceInfo("Unsubscribe", "([{0}] {1} {2})", this.index, this.contactSubscriptionRefreshRate, string.Join("+", this.contactInformationTypes));

            Trace.TraceInfo("Unsubscribe", "([{0}] {1} {2}) done", this.index, this.contactSubscriptionRefreshRate, string.Join("+", this.contactInformationTypes));
        }
        #endregion

    }
}
