using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Office.Uc;

namespace IpPbx.Client.Office.Uc.Proxy {
    /// <summary>
    /// Represents a group of contacts, such as "Suppliers" or "Board members".
    /// <para>Has a Count property, which represents the number of contacts included in the group.</para>
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LyncGroup : Group, IContactCollection, IEnumerable<Contact> {
        // LAPI
        /// <summary>
        /// Contains a reference to the Contact Manager object associated with the group.
        /// </summary>
        public ContactManager ContactManager { get; private set; }

        // LAPI
        /// <summary>
        /// Contains a string that represents the unique identifier for the group.
        /// </summary>
        public string Id { get; private set; }

        // LAPI
        /// <summary>
        /// Contains a string that represents the name of the group.
        /// </summary>
        public string Name { get; private set; }

        // LAPI
        /// <summary>
        /// Returns a GroupType enumeration value that indicates the type of group.
        /// </summary>
        public GroupType Type { get; private set; }

        // already seen
        // IContactCollection	Count	Gets the number of contacts included in a contact collection.
        /// <summary>
        /// Gets the number of contacts included in a contact collection.
        /// </summary>
        public int Count {
            get {
                return this.contacts.Count;
            }
        }

        /// <summary>
        /// Contacts are held only in memory, per group instance, and nothing here forwards them to
        /// the controller.
        /// </summary>
        private Collection<Contact> contacts;

        // ############################################################
        /// <summary>
        /// NOT implemented from LAPI
        /// </summary>
        public LyncGroup(LyncContactManager contactManager, string id, string name, GroupType type) {
            this.ContactManager = contactManager;
            this.Id = id;
            this.Name = name;
            this.Type = type;
            this.contacts = new Collection<Contact>();
        }

        // ############################################################
        /// <summary>
        /// Adds a contact to a group.
        /// </summary>
        /// <returns>
        /// Returns an AsynchronousOperation object that specifies the outcome of the add operation.
        /// </returns>
        public AsynchronousOperation AddContact(Contact _contact,
            [MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object _groupCallback,
               [Optional] object _state) {
            // The operation is returned without being completed and the callback is never called;
            // duplicates are skipped silently.
            LyncAsyncOperation toReturn = new LyncAsyncOperation();

            if (!this.contacts.Contains(_contact)) {
                this.contacts.Add(_contact);
            }

            return toReturn;
        }


        // ############################################################
        /// <summary>
        /// Determines whether an action is currently valid on the group.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        /// <returns>
        /// Returns true if the action is valid on the group. Otherwise
        /// returns false.
        /// </returns>
        public bool CanInvoke(GroupAction _action, Contact _contact = null) {

            // Only add and remove are reported as valid, whatever contact is passed.
            if (_action == GroupAction.ucGroupAddContact ||
                _action == GroupAction.ucGroupRemoveContact) {
                return true;
            }

            return false;
        }


        // ############################################################
        /// <summary>
        /// Removes a contact from a contact group.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        public AsynchronousOperation RemoveContact(
                   Contact pContact,
            [MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object _groupCallback,
                       [Optional] object _state) {
            LyncAsyncOperation toReturn = new LyncAsyncOperation();

            // Removing a contact that is not in the group does nothing and gives no error.
            if (this.contacts.Contains(pContact)) {
                this.contacts.Remove(pContact);
            }

            return toReturn;
        }


        // already seen: SEARCH
        // ############################################################
        /// <summary>
        /// Returns an enumerator that iterates through a contact list.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        /// <returns>
        /// Returns an IEnumerator object.
        /// </returns>
        public IEnumerator GetEnumerator() {
            return this.contacts.GetEnumerator();
        }


        // already seen: SEARCH
        // ############################################################
        /// <summary>
        /// Retrieves the value associated with a contact uri.
        /// <para>NOT implemented from LAPI</para>
        /// </summary>
        /// <returns>
        /// Returns true if the contact collection has a contact with a
        /// contact uri that matches the specified string.
        /// Otherwise returns false.
        /// </returns>
        public bool TryGetContact(string _uri, out Contact _value) {
            foreach (Contact contact in this.contacts) {
                // Plain ordinal equality, so the URI must match exactly in case and in its "sip:"
                // prefix. Returns the first match.
                if(contact.Uri == _uri) {
                    _value = contact;
                    return true;
                }
            }
            _value = null;
            return false;
        }

        IEnumerator<Contact> IEnumerable<Contact>.GetEnumerator() {
            return this.contacts.GetEnumerator();
        }
    }
}
