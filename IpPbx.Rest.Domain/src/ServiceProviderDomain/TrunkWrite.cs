namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Writable trunk data as received from clients.
    /// </summary>
    public class TrunkWrite : DomainObject
    {
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// The SIP transport address of the proxy server or SIP endpoint
        /// </summary>
        public string Host { get; set; }

        public int LocationId { get; set; }

        /// <summary>
        /// Optional description, not used in the call routing
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The behavior of the PBX in the case the number sent by the trunk does not match any configured trunk number ranges
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CallingPartyNumberSignalingType NonMatchingNumberBehavior { get; set; }

        /// <summary>
        /// The number to be signaled instead of the actual trunk number, if &quot;NonMatchingNumberBehavior&quot; is <see cref="CallingPartyNumberSignalingType.DefaultNumber"/>
        /// </summary>
        public string NonMatchingNumberCallingNumber { get; set; }

        /// <summary>
        /// Activates the trunk
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Codec flags are stored as given; no combination is checked here.
        /// </summary>
        public bool CodecTransparent { get; set; }

        /// <summary>
        /// Indicates support to media encoded with G.722
        /// </summary>
        public bool CodecG722 { get; set; }

        /// <summary>
        /// Indicates support to media encoded with G.711
        /// </summary>
        public bool CodecG711 { get; set; }

        public bool CodecG711ALaw { get; set; }

        /// <summary>
        /// Indicates support of T.38 fax relaying
        /// </summary>
        public bool CodecT38 { get; set; }

        /// <summary>
        /// These fax flags are independent of CodecT38 and are not cross-checked.
        /// </summary>
        public bool NoSupportOfInitialInvitesWithG711AndT38 { get; set; }

        public bool SupportsFaxmethod3 { get; set; }

        /// <summary>
        /// The media encryption (sRTP) mode to be used
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MediaEncryptionType MediaEncryptionType { get; set; }

        /// <summary>
        /// The trunk type to be configured
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TrunkType TrunkType { get; set; }

        /// <summary>
        /// The maximum number of all active calls on the trunk, zero for unlimited
        /// </summary>
        public int MaxCalls { get; set; }

        /// <summary>
        /// The maximum number of incoming calls in total on the trunk, zero for unlimited
        /// </summary>
        public int MaxIncomingCalls { get; set; }

        /// <summary>
        /// The maximum number of outgoing calls in total on the trunk, zero for unlimited
        /// </summary>
        public int MaxOutgoingCalls { get; set; }

        /// <summary>
        /// Defines the preference of the audio codec for incoming and outgoing calls, respectively
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CodecPreferenceModeType CodecPreferenceMode { get; set; }

        /// <summary>
        /// The SIP credentials to be used on SIP registration and/or on SIP calls
        /// </summary>
        [Required]
        public SipCredentialsFullWrite SipCredentials { get; set; }

        /// <summary>
        /// Assigned number ranges on the trunk
        /// </summary>
        public List<NumberRangeNew> NumberRanges { get; set; }

        /// <summary>
        /// The third argument makes every attribute be checked, not only Required. Nested
        /// SipCredentials and NumberRanges are not validated recursively, so their rules must be
        /// checked separately.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
