/*
 * Holds trunk settings as written through the API: name, location, codec switches, call limits,
 * encryption and SIP credentials, with enums serialized by name. Validate checks only this
 * object's own attributes. Nested credentials and number ranges are not checked by it, so each
 * NumberRangeNew needs its own Validate call.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class TrunkWrite : DomainObject
    {
        [Required]
        public string Name { get; set; }
        public string Host { get; set; }
        public int LocationId { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// The string enum converter makes JSON carry member names, not numbers, for this and the
        /// other marked enums.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CallingPartyNumberSignalingType NonMatchingNumberBehavior { get; set; }
        public string NonMatchingNumberCallingNumber { get; set; }
        public bool Enabled { get; set; }
        public bool CodecTransparent { get; set; }
        public bool CodecG722 { get; set; }
        public bool CodecG711 { get; set; }
        public bool CodecG711ALaw { get; set; }
        public bool CodecT38 { get; set; }
        public bool NoSupportOfInitialInvitesWithG711AndT38 { get; set; }
        public bool SupportsFaxmethod3 { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MediaEncryptionType MediaEncryptionType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public TrunkType TrunkType { get; set; }

        public int MaxCalls { get; set; }
        public int MaxIncomingCalls { get; set; }
        public int MaxOutgoingCalls { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public CodecPreferenceModeType CodecPreferenceMode { get; set; }

        [Required]
        public SipCredentialsFullWrite SipCredentials { get; set; }
        public List<NumberRangeNew> NumberRanges { get; set; }

        /// <summary>
        /// Throws a ValidationException at the first failed check, for example a null Name or null
        /// SipCredentials.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
