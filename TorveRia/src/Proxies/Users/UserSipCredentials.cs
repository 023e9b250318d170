/*
 * Holds a SIP user ID, user name and realm, set either from one of two transport types that share
 * those three field names or to empty strings by default; the private setters fix the values once
 * built.
 */
using TorveRia.WSUser;
using System;
using T_Phoneclient = TorveRia.WSPhoneClientFacade.TUserSipCredentialsShort;

namespace TorveRia.Proxies.Users
{
    public class UserSipCredentials
    {
        public string SipUserId { get; private set; }
        public string SipUserName { get; private set; }
        public string SipRealm { get; private set; }

        public UserSipCredentials()
        {
            SipUserId = String.Empty;
            SipUserName = String.Empty;
            SipRealm = String.Empty;
        }

        /// <summary>
        /// Values are copied as given, so a null from the transport stays null, unlike the empty
        /// strings of the default constructor.
        /// </summary>
        internal UserSipCredentials(TUserSipCredentialsShort transport)
        {
            SipUserId = transport.SipUserID;
            SipUserName = transport.SipUserName;
            SipRealm = transport.SipRealm;
        }

        internal UserSipCredentials(T_Phoneclient transport)
        {
            SipUserId = transport.SipUserID;
            SipUserName = transport.SipUserName;
            SipRealm = transport.SipRealm;
        }
    }

}
