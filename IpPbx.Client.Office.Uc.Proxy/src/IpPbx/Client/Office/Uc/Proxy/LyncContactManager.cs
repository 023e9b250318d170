using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using TorroTia.Tracing;

using Microsoft.Office.Uc;

using IpPbx.Client.Office.Uc.Controller;


namespace IpPbx.Client.Office.Uc.Proxy {
    /// <summary>
    /// Implementation of the IContactManager interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(Microsoft.Office.Uc._IContactManagerEvents))]
    public class LyncContactManager : Microsoft.Office.Uc.ContactManager, Microsoft.Office.Uc.IContactManager {
        /// <summary>
        /// Replaceable so the host can swap the trace sink; every instance logs through this one
        /// static field.
        /// </summary>
        public static STraceInfo Trace { get { return trace; } set { trace = value; } }
        private static STraceInfo trace = new STraceInfo(IpPbx.Client.Office.Uc.Controller.PresenceController.TraceSwitch, typeof(LyncContactManager), false);

        //### BEGIN already seen
        // IContactManager	Groups	Returns a Groups collection.
        // IContactManager	OnGroupAdded	Fires when a group is added to the groups collection.
        // IContactManager	OnGroupRemoved	Fires when a group is removed from the Groups collection.
        // IContactManager	OnSearchProviderStateChanged	Fires when a search provider's status changes.
        //### END   already seen

        private IpPbx.Client.Office.Uc.Controller.PresenceController controller = null;

        /// <summary>
        /// A null controller is accepted here, but GetContactByUri and LookupContactTask
        /// dereference the controller without a check, so they throw NullReferenceException on an
        /// instance built with null.
        /// </summary>
        public LyncContactManager(IpPbx.Client.Office.Uc.Controller.PresenceController presenceController) : base() {
            Trace.TraceInfo("CTor", "()");
            if (presenceController != null) {
                this.controller = presenceController;
                // The handler is attached to the controller and never detached in the code shown,
                // so the controller keeps this manager reachable for its own lifetime.
                this.controller.UserPresenceInfoChanged += new EventHandler<UserPresenceInfoChangedEventArgs>(this.UserPresenceInfoChanged);
            }
            Trace.TraceInfo("CTor", "() done");
        }


        // ############################################################

        /// <summary>
        /// Gets a Groups collection.
        /// <para>Only implemented from LAPI in case of Groups</para>
        /// </summary>
        public GroupCollection Groups {
            get {
                Trace.TraceInfo("getGroups", "() ---> empty");
                // A new, separate collection is built on each get, so anything added to one
                // returned instance is not seen through the next read of Groups.
                return new LyncGroupCollection();
            }
        }

        #region ######## OnGroupAdded ########
        /// <summary>
        /// Fires when a group is added to the groups collection.
        /// </summary>
        public event _IContactManagerEvents_OnGroupAddedEventHandler OnGroupAdded;
        #endregion

        #region ######## OnGroupRemoved ########
        /// <summary>
        /// Fires when a group is removed from the Groups collection.
        /// </summary>
        public event _IContactManagerEvents_OnGroupRemovedEventHandler OnGroupRemoved;
        #endregion

        #region ######## OnSearchProviderStateChanged ########
        /// <summary>
        /// Fires when a search provider's status changes.
        /// </summary>
        public event _IContactManagerEvents_OnSearchProviderStateChangedEventHandler OnSearchProviderStateChanged;
        #endregion

        // ############################################################
        /// <summary>
        /// Adds a custom group to a Groups collection.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>

        public AsynchronousOperation AddCustomGroup(
                                       string _customGroupName,
            [MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object _contactsAndGroupsCallback,
                [Optional] object _state) {
            Trace.TraceInfo("AddCustomGroup", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }

        // ############################################################
        /// <summary>
        /// Adds a distribution group to a Groups collection.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public AsynchronousOperation AddDistributionGroup(
                       DistributionGroup _distributionGroup,
            [MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object _contactsAndGroupsCallback,
                [Optional] object _state) {
            Trace.TraceInfo("AddDistributionGroup", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }

        // ############################################################
        /// <summary>
        /// Creates a ContactSubscription object.
        /// </summary>
        /// <returns>
        /// Returns a ContactSubscription object.
        /// </returns>
        public ContactSubscription CreateSubscription() {
            Trace.TraceInfo("CreateSubscription", "()");
            // The current list count becomes the new subscription's index, so indexes run 0, 1, 2
            // in creation order; they only serve to tell subscriptions apart in the trace.
            LyncContactSubscription toReturn = new LyncContactSubscription(this.contactSubscriptions.Count);
            // Subscriptions are only ever added to this list, never removed, so every subscription
            // Office creates stays referenced by the manager.
            this.contactSubscriptions.Add(toReturn);

            Trace.TraceInfo("CreateSubscription", "() done Count={0}", this.contactSubscriptions.Count);
            return toReturn;
        }
        private List<LyncContactSubscription> contactSubscriptions = new List<LyncContactSubscription>();



        #region #### GetContactByTel(string) ####
        /// <summary>
        /// Retrieves a Contact object from its telephone number.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public Contact GetContactByTel(string _telUri) {
            if (_telUri == null) {
                Trace.TraceInfo("GetContactByTel", "() --> NOT IMPLEMENTED");
            }
            else {
                Trace.TraceInfo("GetContactByTel", "({0}) --> NOT IMPLEMENTED", _telUri);
            }

            // Throws after tracing whether or not an argument was given; the null check only
            // changes the trace text.
            throw new NotImplementedException();
        }
        #endregion


        #region #### GetContactByUri(string) ####
        public Contact GetContactByUri(string _contactUri) {
            if (_contactUri == null) {
                Trace.TraceInfo("GetContactByUri", "()");

                Trace.TraceInfo("GetContactByUri", "() Argument is null --> throwing ArgumentNullException");
                Trace.TraceInfo("GetContactByUri", "() done");
                throw new ArgumentNullException("_contactUri");
            }

            Trace.TraceInfo("GetContactByUri", "('{0}')", _contactUri);

            // if own Uri MUST have a LyncContact
            if (_contactUri.ToLowerInvariant().Replace("sip:",string.Empty) == this.controller.Self.Uri) {
                Trace.TraceInfo("GetContactByUri", "('{0}') ModelContact with own Uri was found", _contactUri);
                LyncContact lyncSelf;
                object[] occ = this.controller.Self.GetContactSubscriptions();
                // Office needs one stable object for the own user, so the first registered
                // subscription object is reused; a fresh LyncContact is made only when none is
                // registered yet.
                if (occ.Length >= 1) {
                    // return the very first LyncContact
                    // assume it is LyncContact
                    lyncSelf = (LyncContact)occ[0];
                    Trace.TraceInfo("GetContactByUri", "('{0}') done --> returning own LyncContact to Office!", _contactUri);
                    return lyncSelf;
                }
                else {
                    lyncSelf = new LyncContact(this, _contactUri);
                    Trace.TraceInfo("GetContactByUri", "('{0}') done --> returning new LyncContact to Office!", _contactUri);
                    return lyncSelf;
                }
            }

            // This branch runs only for URIs other than the own URI; a null model contact ends the
            // method with a null return, not an exception.
            IpPbx.Client.Office.Uc.Model.Contact contact = this.controller.GetContactByUri(_contactUri);
            if (contact != null) {
                Trace.TraceInfo("GetContactByUri", "('{0}') ModelContact with Uri was found", _contactUri);

                // is there already a LyncContact with this Uri?
                LyncContact returnContact = null;
                object[] objList = contact.GetContactSubscriptions();
                bool found = false;
                // The foreach casts each entry to LyncContact, so any other type in the list
                // throws. Only a contact whose Uri begins with lowercase "sip:" is reused; the
                // prefix test is case sensitive.
                foreach (LyncContact tempContact in objList) {
                    if (tempContact.Uri.StartsWith("sip:")) {
                        found = true;
                        returnContact = tempContact;
                        break;
                    }
                }

                if (found) {
                    Trace.TraceInfo("GetContactByUri", "('{0}') done --> returning existing LyncContact to Office!", _contactUri);
                    return returnContact;
                }

                // else create a new one
                returnContact = new LyncContact(this, _contactUri);
                Trace.TraceInfo("GetContactByUri", "('{0}') done --> returning new LyncContact to Office!", _contactUri);
                return returnContact;
            }

            Trace.TraceInfo("GetContactByUri", "('{0}') no ModelContact was found", _contactUri);

            Trace.TraceInfo("GetContactByUri", "('{0}') done", _contactUri);
            return null;
        }
        #endregion


        // ############################################################
        /// <summary>
        /// Retrieves a string that contains a query for the specified search provider
        /// when given a formatted set of search terms using the Expert Search Format.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        /// <returns>
        /// Returns a string that contains a query for the specified search provider.
        /// </returns>
        public string GetExpertSearchQueryString(string _searchString) {
            if (_searchString == null) {
                Trace.TraceInfo("GetExpertSearchQueryString", "() --> NOT IMPLEMENTED");
            }
            else {
                Trace.TraceInfo("GetExpertSearchQueryString", "({0}) --> NOT IMPLEMENTED", _searchString);
            }

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Retrieves an object that has a SearchFields bitmask that represents
        /// the search fields supported by the protocol that this provider object implements.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        /// <returns>
        /// Returns an object that has a SearchFields bitmask that represents
        /// the search fields supported by the protocol that this provider object implements.
        /// </returns>
        public SearchFields GetSearchFields() {
            Trace.TraceInfo("GetSearchFields", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Retrieves the identity of a specified search provider.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public string GetSearchProviderID(SearchProviders _provider) {
            Trace.TraceInfo("GetSearchProviderID", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Gets the status of a search provider.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public SearchProviderStatusType GetSearchProviderStatus(SearchProviders _provider) {
            Trace.TraceInfo("GetSearchProviderStatus", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Returns a Contact object to represent the user.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public Contact GetSelfContact() {
            Trace.TraceInfo("GetSelfContact", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Searches the server or contact list to look up a contact.
        /// </summary>
        /// <param name="_lookupString">
        /// address or phone number
        /// </param>
        /// <param name="_contactsAndGroupsCallback"></param>
        /// <param name="_state"></param>
        /// <returns>
        /// Returns an AsynchronousOperation object that specifies the outcome of the lookup operation.
        /// </returns>
        public AsynchronousOperation Lookup(string _lookupString,
            [MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object _contactsAndGroupsCallback,
                [Optional] object _state) {

            if (_lookupString == null) {
                Trace.TraceInfo("Lookup", "()");

                Trace.TraceInfo("Lookup", "() Argument is null --> throwing ArgumentNullException");
                Trace.TraceInfo("Lookup", "() done");
                // The null check runs on the caller's thread, so Office gets the exception
                // synchronously instead of through the callback.
                throw new ArgumentNullException("_lookupString");
            }

            Trace.TraceInfo("Lookup", "('{0}')", _lookupString);

            // A callback that does not implement _IContactsAndGroupsCallback becomes null here,
            // and the lookup then runs without ever reporting a result.
            _IContactsAndGroupsCallback callback = _contactsAndGroupsCallback as _IContactsAndGroupsCallback;

            LyncAsyncOperation asyncOperation = new LyncAsyncOperation();
            // The lookup runs on a thread-pool task and the operation object is returned at once.
            // The task is never observed, so an exception inside it surfaces only as an unobserved
            // task exception.
            Task.Factory.StartNew(() => {
                this.LookupContactTask(_lookupString, asyncOperation, callback);
            });

            Trace.TraceInfo("Lookup", "('{0}') done", _lookupString);
            return asyncOperation;
        }


        // ############################################################
        /// <summary>
        /// Removes a contact from all the contact groups that it belongs to.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public AsynchronousOperation RemoveContactFromAllGroups(
            Contact _contact,
            [MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object _contactsAndGroupsCallback,
                               [Optional] object _state) {
            Trace.TraceInfo("RemoveContactFromAllGroups", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Removes a contact group from a group collection.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public AsynchronousOperation RemoveGroup(Group _group,
            [MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object _contactsAndGroupsCallback,
                               [Optional] object _state) {
            Trace.TraceInfo("RemoveGroup", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Restores all the search providers and contact subscriptions that you
        /// previously suspended by calling SuspendSubscriptions.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public void ResumeSubscriptions() {
            Trace.TraceInfo("ResumeSubscriptions", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Synchronously searches the providers in the providers bitmask
        /// for results that match the specified search string, search field,
        /// or string.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public AsynchronousOperation Search(
                                string _searchString,
                                SearchProviders _providers,
                                SearchFields _searchFields,
                                SearchOptions _searchOptions, uint _maxResults,
            [MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object _contactsAndGroupsCallback,
               [Optional] object _state) {
            if (_searchString == null) {
                Trace.TraceInfo("Search", "() --> NOT IMPLEMENTED");
            }
            else {
                Trace.TraceInfo("Search", "({0}) --> NOT IMPLEMENTED", _searchString);
            }

            throw new NotImplementedException();
        }


        // ############################################################
        /// <summary>
        /// Suspends all the search providers and contact subscriptions.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public void SuspendSubscriptions() {
            Trace.TraceInfo("SuspendSubscriptions", "() --> NOT IMPLEMENTED");

            throw new NotImplementedException();
        }

        /// <summary>
        /// Status code 0 means found and 1 means not found. The callback receives a Contact on
        /// success and the raw lookup string on failure.
        /// </summary>
        private void LookupContactTask(string _lookupString, LyncAsyncOperation asyncOperation, _IContactsAndGroupsCallback callback) {
            Trace.TraceInfo("LookupContactTask", "('{0}')", _lookupString);

            if(callback != null) {
                // The subscribed-contact check runs first, so LookupContact is only called for
                // contacts not already subscribed.
                if((this.controller.GetSubscribedContact(_lookupString) != null) ||
                    (this.controller.LookupContact(_lookupString))) {
                    asyncOperation.StatusCode = 0;
                    LyncContact foundContact = new LyncContact(this, _lookupString.StartsWith("sip:") ? _lookupString : "sip:"+_lookupString);

                    Trace.TraceInfo("LookupContactTask", "('{0}') callback OnLookup with new sip:LyncContact", _lookupString);
                    callback.OnLookup(this, foundContact, asyncOperation);
                }
                else {
                    asyncOperation.StatusCode = 1;

                    Trace.TraceInfo("LookupContactTask", "('{0}') callback OnLookup with StatusCode=False", _lookupString);
                    callback.OnLookup(this, _lookupString, asyncOperation);
                }
            }

            Trace.TraceInfo("LookupContactTask", "('{0}') done", _lookupString);
        }

        /// <summary>
        /// Runs on whatever thread the controller raises the event from. Any failure stops the loop
        /// for the remaining contacts and is traced rather than rethrown.
        /// </summary>
        public void UserPresenceInfoChanged(object sender, UserPresenceInfoChangedEventArgs e) {
            Trace.TraceInfo("UserPresenceInfoChanged", "()");

            if(e == null) {
                Trace.TraceInfo("PresenceController_UserPresenceInfoChanged", "() Argument is null");
                Trace.TraceInfo("PresenceController_UserPresenceInfoChanged", "() done");
                return;
            }

            try {
                // The cast assumes e.Contacts is an object array holding only LyncContact
                // instances; anything else throws and ends up in the catch.
                foreach(LyncContact cont in e.Contacts) {
                    Trace.TraceInfo("PresenceController_UserPresenceInfoChanged", "() '{0}' Fire ContactInformationChangedEvent on LyncContact", cont.Uri);
                    cont.FireContactInformationChangedEvent();
                }
            }
            catch(Exception ex) {
                Trace.TraceException(ex, true);
            }

            Trace.TraceInfo("UserPresenceInfoChanged", "() done");
        }
    }
}
