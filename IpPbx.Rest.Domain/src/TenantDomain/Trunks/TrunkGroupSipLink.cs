/*
 * SIP link settings of a trunk group: STUN, registrar, proxy and outbound proxy endpoints, realm,
 * DTMF, transport, provider encryption and number format, with the enums serialised by name.
 * Validate runs ValidateObject, which evaluates the RequiredIf conditions on the STUN and
 * registrar fields.
 */
using IpPbx.Configuration.Model.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkGroupSipLink
    {
        public bool SIPSTUNEnable { get; set; } = default(bool);


        [RequiredIf(("SIPSTUNEnable"), true)]
        public string SIPSTUNServerName { get; set; }


        [RequiredIf(("SIPSTUNEnable"), true)]
        public int? SIPSTUNServerPort { get; set; }


        public bool SIPRegistrarEnable { get; set; } = default(bool);


        /// <summary>
        /// The registrar name, port and interval all hang on SIPRegistrarEnable, referenced by
        /// string, so that literal must be kept in step if the flag is renamed.
        /// </summary>
        [RequiredIf(("SIPRegistrarEnable"), true)]
        public string SIPRegistrarName { get; set; }


        [RequiredIf(("SIPRegistrarEnable"), true)]
        public int? SIPRegistrarPort { get; set; }


        [RequiredIf(("SIPRegistrarEnable"), true)]
        public int? SIPRegistrarInterval { get; set; }


        /// <summary>
        /// The proxy and outbound proxy fields carry no conditions and may stay null.
        /// </summary>
        public string SIPProxyName { get; set; }


        public int? SIPProxyPort { get; set; }


        public string SIPOutboundProxyName { get; set; }


        public int? SIPOutboundProxyPort { get; set; }


        public string SIPRealm { get; set; }


        [JsonConverter(typeof(StringEnumConverter))]
        public SipDtmfMode DTMFMode { get; set; } = default(SipDtmfMode);


        [JsonConverter(typeof(StringEnumConverter))]
        public SipTransportType SipTransportType { get; set; } = default(SipTransportType);


        [JsonConverter(typeof(StringEnumConverter))]
        public ProviderEncryptionMode ProviderEncryptionMode { get; set; } = default(ProviderEncryptionMode);


        [JsonConverter(typeof(StringEnumConverter))]
        public SIPNumberFormat SIPNumberFormat { get; set; } = default(SIPNumberFormat);


        public void Validate()
        {
            var ctx = new ValidationContext(this);
            Validator.ValidateObject(this, ctx, validateAllProperties: true);
        }
    }
}
