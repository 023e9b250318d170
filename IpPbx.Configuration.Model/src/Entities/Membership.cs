/*
 * Links one user ID to one group ID, with an integer position and a flag that turns off call
 * delivery for that link.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.IpPbxCDSSharedLib.API.Admin;

namespace IpPbx.Configuration.Model.Entities
{
    public class Membership
    {
        public int UserID { get; set; }
        public int GroupID { get; set; }
        public int Position { get; set; }
        [Required]
        [Display(Name = "Call delivery disabled")]
        public bool CallDeliveryDisabled { get; set; }
    }
}
