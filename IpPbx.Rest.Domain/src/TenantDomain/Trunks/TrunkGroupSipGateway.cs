/*
 * SIP gateway settings of a trunk group: registrar interval, DTMF mode and number format, with
 * both enums serialised by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkGroupSipGateway
    {
        public int SIPRegistrarInterval { get; set; } = default(int);


        [JsonConverter(typeof(StringEnumConverter))]
        public SipDtmfMode DTMFMode { get; set; } = default(SipDtmfMode);


        [JsonConverter(typeof(StringEnumConverter))]
        public SIPNumberFormat SIPNumberFormat { get; set; } = default(SIPNumberFormat);


        /// <summary>
        /// Runs the property attributes through ValidateObject and throws ValidationException on
        /// failure.
        /// </summary>
        public void Validate()
        {
            var ctx = new ValidationContext(this);
            Validator.ValidateObject(this, ctx, validateAllProperties: true);
        }
    }
}
