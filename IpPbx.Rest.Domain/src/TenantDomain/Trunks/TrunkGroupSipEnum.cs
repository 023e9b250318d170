/*
 * SIP settings for a trunk group: an optional STUN server, realm, DTMF mode and number format;
 * Validate runs the property attributes through ValidateObject.
 */
using IpPbx.Configuration.Model.DataAnnotations;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkGroupSipEnum
    {
        public bool SIPSTUNEnable { get; set; } = default(bool);


        /// <summary>
        /// The condition names SIPSTUNEnable as a string, so renaming that property means updating
        /// this literal and the one on the port.
        /// </summary>
        [RequiredIf(("SIPSTUNEnable"), true)]
        public string SIPSTUNServerName { get; set; }


        [RequiredIf(("SIPSTUNEnable"), true)]
        public int? SIPSTUNServerPort { get; set; }


        public string SIPRealm { get; set; }


        public SipDtmfMode DTMFMode { get; set; } = default(SipDtmfMode);


        public SIPNumberFormat SIPNumberFormat { get; set; } = default(SIPNumberFormat);


        public void Validate()
        {
            var ctx = new ValidationContext(this);
            Validator.ValidateObject(this, ctx, validateAllProperties: true);
        }
    }
}
