/*
 * Records one entry of a user's redial list: the dialed number in raw and canonical form, a name,
 * when it was logged, and optional start and end times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.IpPbxCDSSharedLib.API.Admin;

namespace IpPbx.Configuration.Model.Entities
{
    public class RedialItem
    {
        [Required]
        [Display(Name = "Id")]
        public int Id { get; set; }

        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Number")]
        public string Number { get; set; }

        /// <summary>
        /// DataType only tags the value for formatting; it adds no range or format check.
        /// </summary>
        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Date time")]
        public System.DateTime DateTime { get; set; }

        [MaxLength(80)]
        [StringLength(80)]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "Start time")]
        public System.DateTime? StartTime { get; set; }

        [DataType(DataType.DateTime)]
        [Display(Name = "End time")]
        public System.DateTime? EndTime { get; set; }

        /// <summary>
        /// The canonical number is capped at 20 characters while Number allows 50, so a canonical
        /// value over 20 characters fails validation even when Number is within its limit.
        /// </summary>
        [MaxLength(20)]
        [StringLength(20)]
        [Display(Name = "Number canonical")]
        public string NumberCanonical { get; set; }
    }
}
