/*
 * Holds the same per-party fields as the user phone call entity: raw number, canonical number and
 * name for the calling, called and connected parties. It uses the same length caps of 50, 80 and
 * 150 and adds a nullable CallbackState. The properties are declared in a different order from
 * that entity, so matching the two classes has to go by property name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class UserPhoneCallListViewEntry
    {
        [Required]
        [Display(Name = "Ip pbx phone call ID")]
        public int IpPbxPhoneCallId { get; set; }

        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Calling number")]
        public string CallingNumber { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Calling number canonical")]
        public string CallingNumberCanonical { get; set; }

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Calling name")]
        public string CallingName { get; set; }

        /// <summary>
        /// Required on a non-nullable short or int never fails validation, because a value type
        /// always has a value.
        /// </summary>
        [Required]
        [Display(Name = "State")]
        public short State { get; set; }

        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Date time")]
        public DateTime DateTime { get; set; }

        [Required]
        [Display(Name = "Viewed")]
        public bool Viewed { get; set; }

        /// <summary>
        /// This is a nullable int rather than an enum, so null means no callback state is recorded;
        /// the meaning of the numeric values is not defined in this class.
        /// </summary>
        [Display(Name = "Callback state")]
        public int? CallbackState { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Called number")]
        public string CalledNumber { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Called number canonical")]
        public string CalledNumberCanonical { get; set; }

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Called name")]
        public string CalledName { get; set; }

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Connected name")]
        public string ConnectedName { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Connected number")]
        public string ConnectedNumber { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Connected number canonical")]
        public string ConnectedNumberCanonical { get; set; }

        /// <summary>
        /// Both times are optional, and no annotation links them to DateTime or orders them.
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name = "Start time")]
        public DateTime? StartTime { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "End time")]
        public DateTime? EndTime { get; set; }
    }
}
