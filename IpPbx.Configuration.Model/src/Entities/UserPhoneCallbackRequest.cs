/*
 * Records a callback request tied to a phone call ID, holding both a UserId and a CalledUserId, a
 * short State code and a required timestamp. It also stores the called number and name, capped at
 * 50 and 150 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class UserPhoneCallbackRequest
    {
        [Required]
        [Display(Name = "Ip pbx phone call ID")]
        public int IpPbxPhoneCallId { get; set; }

        [Required]
        [Display(Name = "Called user ID")]
        public int CalledUserId { get; set; }

        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        [Required]
        [Display(Name = "State")]
        public short State { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Called number")]
        public string CalledNumber { get; set; }

        [MaxLength(150)]
        [StringLength(150)]
        [Display(Name = "Called name")]
        public string CalledName { get; set; }

        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Date time")]
        public DateTime DateTime { get; set; }
    }
}
