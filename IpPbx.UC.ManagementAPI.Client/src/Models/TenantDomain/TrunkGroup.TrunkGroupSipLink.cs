/*
 * SIP settings held in TrunkGroup.SipLink: STUN, registrar, proxy and outbound proxy hosts with
 * nullable ports, a realm, DTMF mode, transport, encryption mode and number format.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroupSipLink
    {
        public bool SIPSTUNEnable { get; set; }
        public string SIPSTUNServerName { get; set; }
        public int? SIPSTUNServerPort { get; set; }
        public bool SIPRegistrarEnable { get; set; }
        public string SIPRegistrarName { get; set; }
        public int? SIPRegistrarPort { get; set; }
        public int? SIPRegistrarInterval { get; set; }
        public string SIPProxyName { get; set; }
        public int? SIPProxyPort { get; set; }
        public string SIPOutboundProxyName { get; set; }
        public int? SIPOutboundProxyPort { get; set; }
        public string SIPRealm { get; set; }
        /// <summary>
        /// This enum carries no converter attribute, so unless the serializer settings add one,
        /// Newtonsoft writes it as a number, while the three enums below are written by name.
        /// </summary>
        public SipDtmfMode DTMFMode { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SipTransportType SipTransportType { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ProviderEncryptionMode ProviderEncryptionMode { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SIPNumberFormat SIPNumberFormat { get; set; }
    }
}
