/*
 * Holds one outbound number-replacement rule of a port bundle: a number, whether it applies to the
 * calling or called party, a replacement kind and the replacement text. The attributes feed
 * DataAnnotations validation, and the enum converters make Json.NET write PartyType and
 * ReplacementType as names rather than integers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class LineOutNumberReplacement
    {
        [Required]
        [Display(Name = "Entry ID")]
        public int? EntryId { get; set; } //ENTRY_ID

        [Required]
        [Display(Name = "Port bundle ID")]
        public int? PortBundleId { get; set; } //AGENT_ID

        /// <summary>
        /// AllowEmptyStrings lets an empty Number pass Required while null still fails; both length
        /// attributes cap it at 128 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Number")]
        public string Number { get; set; } //LO_ENCODED_PARTY

        [Required]
        [Display(Name = "Party type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PartyType PartyType { get; set; } = default(PartyType); //LO_CALLING_CALLED_TYPE


        [Required]
        [Display(Name = "Replacement type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ReplacementType ReplacementType { get; set; } = default(ReplacementType); //LO_INTL_TYPE

        [Required(AllowEmptyStrings = true)]
        [MaxLength(128)]
        [StringLength(128)]
        [Display(Name = "Replacement")]
        public string Replacement { get; set; } //LO_CHANGED_TO
    }
}
