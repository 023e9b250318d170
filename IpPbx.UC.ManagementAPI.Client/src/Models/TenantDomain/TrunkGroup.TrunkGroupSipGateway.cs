/*
 * SIP settings held in TrunkGroup.SipGateway: a registrar interval plus DTMF mode and number
 * format.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroupSipGateway
    {
        public int SIPRegistrarInterval { get; set; }
        /// <summary>
        /// Both enums carry StringEnumConverter, so Newtonsoft writes them by name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SipDtmfMode DTMFMode { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SIPNumberFormat SIPNumberFormat { get; set; }

    }
}
