/*
 * Holds a trunk's SIP registration, STUN and proxy settings together with user credentials; the
 * user id, name, password and provider profile id are required.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class SipCredentialsFullWrite
    {
        public string Registrar { get; set; }
        public string StunServer { get; set; }
        public string Proxy { get; set; }
        public string SipRealm { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public SipDtmfMode DtmfMode { get; set; }

        /// <summary>
        /// These Required checks run only when this object itself is validated;
        /// Validator.ValidateObject on an enclosing TrunkWrite does not descend into it.
        /// </summary>
        [Required]
        public string SipUserId { get; set; }

        [Required]
        public string SipUserName { get; set; }

        [Required]
        public string SipUserPassword { get; set; }

        public bool RegistrarEnabled { get; set; }
        public int RegistrarPort { get; set; }
        public int RegistrationInterval { get; set; }
        public bool StunEnabled { get; set; }
        public int StunPort { get; set; }
        public int ProxyPort { get; set; }

        [Required]
        public string ProviderProfileId { get; set; }
    }
}
