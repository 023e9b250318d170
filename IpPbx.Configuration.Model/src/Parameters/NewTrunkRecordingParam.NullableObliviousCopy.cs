/*
 * Holds the data for one new trunk recording: the call, the path of its recording file, its UTC
 * start and end times, and the trunk, origination, internal and remote party details. The class
 * has no logic. Its rules are data-annotation attributes that a validator reads.
 */
using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    public class NewTrunkRecordingParam
    {
        /// <summary>
        /// Required cannot fail on this enum or on the int below, because a value type is never
        /// null. An unset value arrives as 0 and still passes.
        /// </summary>
        [Required]
        [Display(Name = "Call direction")]
        public CallDirection CallDirection { get; set; }
        [Required]
        [Display(Name = "Call ID")]
        public int CallId { get; set; }
        /// <summary>
        /// With AllowEmptyStrings false, a null, empty or whitespace-only path fails Required.
        /// MaxLength and StringLength both cap it at 260 characters.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(260)]
        [StringLength(260)]
        [Display(Name = "File Fullname")]
        public string FileFullName { get; set; }
        /// <summary>
        /// Required cannot fail on a non-nullable DateTime, so an unset start time passes as
        /// DateTime.MinValue. The Utc kind is declared for both times.
        /// </summary>
        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Start time utc")]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime StartTimeUtc { get; set; }
        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "End time utc")]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime EndTimeUtc { get; set; }
        /// <summary>
        /// With AllowEmptyStrings true, "" passes but null fails. Lengths above 50 characters fail.
        /// The same rules hold for every party field below.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Trunk name")]
        public string TrunkName { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Origination address")]
        public string OriginationAddress { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Origination address canonical")]
        public string OriginationAddressCanonical { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Origination name")]
        public string OriginationName { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Internal address")]
        public string InternalAddress { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Internal address canonical")]
        public string InternalAddressCanonical { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Internal name")]
        public string InternalName { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Remote address")]
        public string RemoteAddress { get; set; }
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Remote address canonical")]
        public string RemoteAddressCanonical { get; set; }
        /// <summary>
        /// An unknown remote name can be sent as an empty string, but null is rejected.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Remote name")]
        public string RemoteName { get; set; }
    }
}
