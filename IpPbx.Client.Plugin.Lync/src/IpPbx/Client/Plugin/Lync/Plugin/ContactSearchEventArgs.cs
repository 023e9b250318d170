/*
 * Event data for a contact search, carrying the Lync contact, the matching Employee and the number
 * together.
 */
using System;
using IpPbx.Web.Model;
using Microsoft.Lync.Model;

namespace IpPbx.Client.Plugin.Lync.Plugin
{
    public class ContactSearchEventArgs : EventArgs
    {
        #region Properties

        public Employee Employee { get; set; }
        public Contact LyncContact { get; set; }
        public string Number { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Stores each argument as given with no checks, so any of them may be null, and all three
        /// stay writable afterwards.
        /// </summary>
        public ContactSearchEventArgs(Contact lyncContact, Employee employee, string number)
        {
            LyncContact = lyncContact;
            Employee = employee;
            Number = number;
        }
        #endregion
    }
}
