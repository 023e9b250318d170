/*
 * Holds the codec and fax choices of a trunk. AllCodecs is a shared immutable list of the five
 * supported codecs, each instance starts AvailableCodecs as its own mutable copy of it, and the
 * per-codec booleans all default to true.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkMediaSettings
    {
        /// <summary>
        /// Shared by all instances; being immutable, it cannot be changed through AvailableCodecs
        /// or any other reference.
        /// </summary>
        public static readonly ImmutableList<Codec> AllCodecs = ImmutableList.Create(
                                                                                    Codec.CodecG711,
                                                                                    Codec.CodecG711ALaw,
                                                                                    Codec.CodecG722,
                                                                                    Codec.CodecG729,
                                                                                    Codec.CodecT38);

        [Required]
        [Display(Name = "Codec preference mode")]
        [JsonConverter(typeof(StringEnumConverter))]
        public CodecPreferenceModeType CodecPreferenceModeType { get; set; } = default(CodecPreferenceModeType);


        [Required]
        [Display(Name = "Codec transparent")]
        public bool CodecTransparent { get; set; } = default(bool);


        [Required]
        [Display(Name = "No support of initial invites with g 711 and t 38")]
        public bool NoSupportOfInitialInvitesWithG711AndT38 { get; set; } = default(bool);


        /// <summary>
        /// The List constructor copies AllCodecs, so adding or removing codecs here affects only
        /// this instance.
        /// </summary>
        public List<Codec> AvailableCodecs { get; set; } = new List<Codec>(AllCodecs);


        /// <summary>
        /// These flags are non-nullable, so Required on them never fails; the default of true
        /// enables each codec on new settings.
        /// </summary>
        [Required]
        [Display(Name = "Codec g 711")]
        public bool CodecG711 { get; set; } = true;


        [Required]
        [Display(Name = "Codec g 729")]
        public bool CodecG729 { get; set; } = true;


        [Required]
        [Display(Name = "Codec t 38")]
        public bool CodecT38 { get; set; } = true;


        [Required]
        [Display(Name = "Codec g 711 a law")]
        public bool CodecG711ALaw { get; set; } = true;


        [Required]
        [Display(Name = "Codec g 722")]
        public bool CodecG722 { get; set; } = true;


        [Required]
        [Display(Name = "Supports faxmethod 3")]
        public bool SupportsFaxmethod3 { get; set; } = true;

    }
}
