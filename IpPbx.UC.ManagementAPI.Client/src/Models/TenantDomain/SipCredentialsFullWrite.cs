/*
 * Same SIP settings as SipCredentialsFull without the provider profile name, so the profile id is
 * its only provider reference.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SipCredentialsFullWrite
    {
        public string Registrar { get; set; }

        public string StunServer { get; set; }

        public string Proxy { get; set; }

        public string SipRealm { get; set; }

        public string DtmfMode { get; set; }

        public string SipUserId { get; set; }

        public string SipUserName { get; set; }

        public string SipUserPassword { get; set; }

        public bool RegistrarEnabled { get; set; }

        public int RegistrarPort { get; set; }

        /// <summary>
        /// Plain int, so an unset interval reads as 0.
        /// </summary>
        public int RegistrationInterval { get; set; }

        public bool StunEnabled { get; set; }

        public int StunPort { get; set; }

        public int ProxyPort { get; set; }

        public string ProviderProfileId { get; set; }
    }
}
