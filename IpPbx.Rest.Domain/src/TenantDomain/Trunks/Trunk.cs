/*
 * Describes a trunk: identity, host, call limits and calling-number behaviour, plus nested
 * settings objects for media, encryption, Velvodex links, SIP credentials and ISDN. Validate
 * checks only this object's own attributes; Validator.ValidateObject does not walk into the nested
 * settings objects, so they need their own checks.
 */
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// Base class of a trunk template object.
    /// </summary>
    public class Trunk : DomainObject
    {
        [Required]
        [Display(Name = "Port bundle ID")]
        public int TrunkGroupId { get; set; } = default(int); //AGENT_ID

        [JsonConverter(typeof(StringEnumConverter))]
        public PortBundleType PortBundleType { get; set; } = default(PortBundleType);


        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Name")]
        public string Name { get; set; } //AGENT_NAME

        /// <summary>
        /// Defaults to "localhost" so a new trunk passes Required; an explicit null fails it, while
        /// an empty string is allowed.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Host")]
        public string Host { get; set; } = "localhost"; //AGENT_HOST

        [Required]
        [Display(Name = "Non matching number behavior")]
        public CallingPartyNumberSignalingType CallingPartyNumberSignaling { get; set; } = default(CallingPartyNumberSignalingType); //CALLING_PARTY_NUMBER_SIGNALING_TYPE

        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Non matching number calling number")]
        public string SpecificCallingPartyNumber { get; set; } //GEN_SPCF_CLLNG_PRTY_NBR

        /// <summary>
        /// The three Max*Calls limits default to 0 and, being non-nullable, always satisfy
        /// Required; no range attribute bounds them.
        /// </summary>
        [Required]
        [Display(Name = "Max incomming calls")]
        public int MaxIncommingCalls { get; set; } = default(int); //GEN_MNCNG_CALLS

        [Required]
        [Display(Name = "Max outgoing calls")]
        public int MaxOutgoingCalls { get; set; } = default(int); //GEN_MAX_OUTXG_CALLS

        [Required]
        [Display(Name = "Max calls")]
        public int MaxCalls { get; set; } = default(int); //GEN_MAX_CALLS

        [Required]
        [Display(Name = "Enabled")]
        public bool Enabled { get; set; } = default(bool); //GEN_TCP_MDULE_ENABLE

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Description")]
        public string Description { get; set; } //GEN_TCP_MDULE_AGNT_DSCRPTN

        /// <summary>
        /// Only MediaSettings is created up front; the settings objects below stay null until
        /// assigned, so code reading them must check for null.
        /// </summary>
        public TrunkMediaSettings MediaSettings { get; set; } = new TrunkMediaSettings();

        public TrunkEncryption TrunkEncryption { get; set; }

        public TrunkDorteTixSettings VelvodexLinkSettings { get; set; } //velvodex link

        public TrunkSipCredentials SipCredentials { get; set; } //sip settings

        public TrunkIsdnSettings IsdnSettings { get; set; } //isdn settings

        public string TrunkGroupName { get; set; }

        public string ProviderProfileName { get; set; }

        /// <summary>
        /// Virtual so derived trunk types can add checks; ValidateObject throws ValidationException
        /// on the first failing attribute.
        /// </summary>
        public virtual void Validate()
        {
            var ctx = new ValidationContext(this);
            Validator.ValidateObject(this, ctx, validateAllProperties: true);
        }
    }
}
