namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds full information about sip credentials.
    /// </summary>
    public class SipCredentialsFull
    {
        /// <summary>
        /// The name of the sip provider profile.
        /// </summary>
        public string ProviderProfileName { get; set; }
        /// <summary>
        /// The registrar.
        /// </summary>
        public string Registrar { get; set; }
        /// <summary>
        /// The stun server.
        /// </summary>
        public string StunServer { get; set; }
        /// <summary>
        /// The proxy.
        /// </summary>
        public string Proxy { get; set; }
        /// <summary>
        /// The sip realm.
        /// </summary>
        public string SipRealm { get; set; }
        /// <summary>
        /// The dtmf mode.
        /// </summary>
        public string DtmfMode { get; set; }
        /// <summary>
        /// The sip user id.
        /// </summary>
        public string SipUserId { get; set; }
        /// <summary>
        /// The sip user name.
        /// </summary>
        public string SipUserName { get; set; }
        /// <summary>
        /// The sip user password.
        /// </summary>
        public string SipUserPassword { get; set; }
        /// <summary>
        /// Determines whether registrar is enabled.
        /// </summary>
        public bool RegistrarEnabled { get; set; }
        /// <summary>
        /// Port of the registrar.
        /// </summary>
        public int RegistrarPort { get; set; }
        /// <summary>
        /// Determines the registration interval.
        /// </summary>
        public int RegistrationInterval { get; set; }
        /// <summary>
        /// Determines whether stun is enabled.
        /// </summary>
        public bool StunEnabled { get; set; }
        /// <summary>
        /// The port of the stun server.
        /// </summary>
        public int StunPort { get; set; }
        /// <summary>
        /// Port of the proxy.
        /// </summary>
        public int ProxyPort { get; set; }
        /// <summary>
        /// The id of the sip provider profile.
        /// </summary>
        public string ProviderProfileId { get; set; }

    }
}
