/*
 * Holds the SIP credentials of one user and adds lookups for the default-type entry and for an
 * entry found by SIP user ID.
 */
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model;

namespace TorveRia.Proxies.IppbxServer
{
    public class SipCredentialsList : List<SipCredentials>
    {
        /// <summary>
        /// Stays 0 for the parameterless constructor, so a placeholder built by Default then
        /// carries user 0.
        /// </summary>
        private int userId;

        public SipCredentialsList()
        {
            this.userId = 0;
        }

        internal SipCredentialsList(int userId, ICollection<SipCredentials> credentials)
            : base(credentials)
        {
            this.userId = userId;
        }

        /// <summary>
        /// Returns the first stored entry with DeviceConfigType.Default. If there is none, it
        /// returns a new placeholder with empty strings that is not added to the list.
        /// </summary>
        public SipCredentials Default()
        {
            SipCredentials existingCredentials = this.FirstOrDefault((SipCredentials x) => x.DeviceConfigType == DeviceConfigType.Default);
            if (existingCredentials != null)
            {
                return existingCredentials;
            }
            return new SipCredentials {
                DeviceConfigType = DeviceConfigType.Default,
                UserID = this.userId,
                DeviceID = string.Empty,
                SipPasswordHash = string.Empty,
                SIPUserID = string.Empty,
                SIPUserName = string.Empty
            };
        }

        /// <summary>Sip User ID is unique by definition and therefore this method will return a single instance or null</summary>
        public SipCredentials GetCredentialsBySipUserId(string sipUserId)
        {
            // The comparison ignores case and culture, and only the first match is returned. A
            // null sipUserId matches an entry whose SIPUserID is also null.
            SipCredentials credentials = this.FirstOrDefault((SipCredentials x) => string.Compare(x.SIPUserID, sipUserId, System.StringComparison.InvariantCultureIgnoreCase) == 0);
            return credentials;
        }
    }
}
