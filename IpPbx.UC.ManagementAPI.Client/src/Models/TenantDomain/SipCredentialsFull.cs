/*
 * Full SIP registration settings: registrar, STUN and proxy hosts with separate ports, realm, DTMF
 * mode, user credentials, registration interval, and provider profile id and name.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SipCredentialsFull
    {
        /// <summary>
        /// Unlike SipCredentialsFullWrite, this class also carries ProviderProfileName.
        /// </summary>
        public string ProviderProfileName { get; set; }

        public string Registrar { get; set; }

        public string StunServer { get; set; }

        public string Proxy { get; set; }

        public string SipRealm { get; set; }

        public string DtmfMode { get; set; }

        public string SipUserId { get; set; }

        public string SipUserName { get; set; }

        public string SipUserPassword { get; set; }

        public bool RegistrarEnabled { get; set; }

        /// <summary>
        /// Ports are plain ints kept apart from their host strings; unset reads as 0.
        /// </summary>
        public int RegistrarPort { get; set; }

        public int RegistrationInterval { get; set; }

        public bool StunEnabled { get; set; }

        public int StunPort { get; set; }

        public int ProxyPort { get; set; }

        public string ProviderProfileId { get; set; }
    }
}
