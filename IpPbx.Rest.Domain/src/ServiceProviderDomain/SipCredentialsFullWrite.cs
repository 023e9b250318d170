namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// To display/edit full set of SIP credentials
    /// </summary>
    public class SipCredentialsFullWrite
    {
        /// <summary>
        /// The SIP registrar's hostname or IP address
        /// </summary>
        public string Registrar { get; set; }

        /// <summary>
        /// The STUN server's URL for NAT discovery
        /// </summary>
        public string StunServer { get; set; }

        /// <summary>
        /// The SIP proxy for outbound calls
        /// </summary>
        public string Proxy { get; set; }

        /// <summary>
        /// The SIP realm to refine authentication
        /// </summary>
        public string SipRealm { get; set; }

        /// <summary>
        /// The DTMF mode to be used.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SipDtmfMode DtmfMode { get; set; }

        /// <summary>
        /// The credential to authenticate at the registrar
        /// </summary>
        [Required]
        public string SipUserId { get; set; }

        /// <summary>
        /// The name to be indicated at outbound calls
        /// </summary>
        [Required]
        public string SipUserName { get; set; }

        /// <summary>
        /// The credential to authenticate at the registrar
        /// </summary>
        [Required]
        public string SipUserPassword { get; set; }

        /// <summary>
        /// Activates SIP registration at the registrar
        /// </summary>
        public bool RegistrarEnabled { get; set; }

        /// <summary>
        /// The SIP port number of the registrar
        /// </summary>
        public int RegistrarPort { get; set; }

        /// <summary>
        /// The registration interval in seconds
        /// </summary>
        public int RegistrationInterval { get; set; }

        /// <summary>
        /// Activates STUN signaling
        /// </summary>
        public bool StunEnabled { get; set; }

        /// <summary>
        /// The STUN port number of the STUN server
        /// </summary>
        public int StunPort { get; set; }

        /// <summary>
        /// The SIP port number of the proxy
        /// </summary>
        public int ProxyPort { get; set; }

        /// <summary>
        /// The VoIP provider, if any
        /// </summary>
        [Required]
        public string ProviderProfileId { get; set; }
    }
}
