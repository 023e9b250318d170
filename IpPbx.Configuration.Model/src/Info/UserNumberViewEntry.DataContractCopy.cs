/*
 * Serializable row pairing a user or group with its internal and public numbers, carrying display
 * names and validation limits for each field.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using IpPbx.Configuration.Model.Parameters;
using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class UserNumberViewEntry
    {
        [Display(Name = "User ID")]
        [DataMember]
        public int? UserId { get; set; }
        [Display(Name = "Group number")]
        [DataMember]
        public Boolean? GroupNumber { get; set; }
        /// <summary>
        /// AllowEmptyStrings lets an empty name pass while null fails, and both length attributes
        /// cap it at 80 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Name")]
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Same rule as Name with a 30-character cap: null fails, an empty string passes.
        /// </summary>
        [Required(AllowEmptyStrings = true), MaxLength(30), StringLength(30)]
        [Display(Name = "Internal number")]
        [DataMember]
        public string InternalNumber { get; set; }
        /// <summary>
        /// Optional, since it has no Required attribute, and capped at 256 characters.
        /// </summary>
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Public number")]
        [DataMember]
        public string PublicNumber { get; set; }
        [Display(Name = "Is substitute number")]
        [DataMember]
        public Boolean? IsSubstituteNumber { get; set; }
    }
}
