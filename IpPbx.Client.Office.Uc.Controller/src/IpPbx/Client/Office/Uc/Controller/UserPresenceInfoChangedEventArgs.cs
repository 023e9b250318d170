/*
 * Carries the subscriber objects whose shown presence should refresh when UserPresenceInfoChanged
 * is raised.
 */
using System;
using Microsoft.Office.Uc;

namespace IpPbx.Client.Office.Uc.Controller
{
    public class UserPresenceInfoChangedEventArgs : EventArgs
    {
        public Object[] Contacts { get; private set; }

        public UserPresenceInfoChangedEventArgs(object[] contacts)
            : base()
        {
            Contacts = contacts;
        }
    }
}
