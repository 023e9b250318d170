/*
 * Represents one phone call entry of a user. The calling, called and connected parties are each
 * stored as a raw number, a canonical number and a name, alongside a state, timestamps and a
 * viewed flag. The annotations cap numbers and canonical numbers at 50 characters, the calling
 * name at 80 and the other names at 150. Only the value-type properties carry Required, so any of
 * the strings may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class UserPhoneCall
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

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Calling name")]
        public string CallingName { get; set; }

        /// <summary>
        /// State is a bare short with no enum here, so the annotations accept any value in the
        /// short range.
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

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Called number")]
        public string CalledNumber { get; set; }

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Called name")]
        public string CalledName { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Connected number")]
        public string ConnectedNumber { get; set; }

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Connected name")]
        public string ConnectedName { get; set; }

        /// <summary>
        /// StartTime and EndTime are nullable, unlike DateTime, so a call can be stored without
        /// them; nothing here checks that EndTime comes after StartTime.
        /// </summary>
        [DataType(DataType.DateTime)]
        [Display(Name = "Start time")]
        public DateTime? StartTime { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "End time")]
        public DateTime? EndTime { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Calling number canonical")]
        public string CallingNumberCanonical { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Called number canonical")]
        public string CalledNumberCanonical { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Connected number canonical")]
        public string ConnectedNumberCanonical { get; set; }
    }
}
