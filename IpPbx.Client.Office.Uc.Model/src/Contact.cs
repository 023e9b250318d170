/*
 * Stores a user's identity and presence status, plus a lock-guarded list of subscriber objects.
 * Callers add or remove subscribers and take array snapshots to iterate over them outside the
 * lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace IpPbx.Client.Office.Uc.Model
{
    /// <summary>
    /// Represents an Ip-PBX Uc contact (user).
    /// </summary>
    public class Contact
    {
        public string Uri { get; set; }

        public int UserId { get; set; }

        public int SiteId { get; set; }

        public string Username { get; set; }

        public ContactStatus Status { get; set; }

        public string StatusText { get; set; }

        List<object> contactSubscriptions = new List<object>();

        /// <summary>
        /// Duplicates (by Equals) are ignored and the resulting count is returned, so adding the
        /// same object twice still gives 1.
        /// </summary>
        public int AddContactSubscription(object contact)
        {
            lock (contactSubscriptions)
            {
                if (!contactSubscriptions.Contains(contact))
                {
                    contactSubscriptions.Add(contact);
                }
            }
            return contactSubscriptions.Count;
        }

        /// <summary>
        /// Removing an absent subscriber changes nothing, and the remaining count is returned.
        /// </summary>
        public int RemoveContactSubscription(object contact)
        {
            lock (contactSubscriptions)
            {
                if(contactSubscriptions.Contains(contact))
                {
                    contactSubscriptions.Remove(contact);
                }
            }
            return contactSubscriptions.Count;
        }

        /// <summary>
        /// Returns a copy so callers can iterate while others change the list. An empty list yields
        /// a new zero-length array, not null.
        /// </summary>
        public object[] GetContactSubscriptions()
        {
            lock (contactSubscriptions)
            { 
                if (contactSubscriptions.Count > 0)
                {
                    object[] x = new object[contactSubscriptions.Count];
                    contactSubscriptions.CopyTo(x);
                    return x;
                }
            }
            return new object[0];
        }

        /// <summary>
        /// For example, "UserId=5 / SiteId=2".
        /// </summary>
        public override string ToString()
        {
            return "UserId=" + UserId + " / SiteId=" + SiteId;
        }
    }

    public enum ContactStatus
    {
        LoggedOff,
        LoggedOn,
        Active,
        NoStatus,
        Away,
        DoNotDisturb
    }
}
