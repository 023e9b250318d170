/*
 * SIP settings held in TrunkGroup.SipEnum: STUN, realm, DTMF mode and number format; the nullable
 * port may stay unset.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TrunkGroupSipEnum
    {
        public bool SIPSTUNEnable { get; set; }
        public string SIPSTUNServerName { get; set; }
        public int? SIPSTUNServerPort { get; set; }
        public string SIPRealm { get; set; }
        public SipDtmfMode DTMFMode { get; set; }
        public SIPNumberFormat SIPNumberFormat { get; set; }
    }
}
