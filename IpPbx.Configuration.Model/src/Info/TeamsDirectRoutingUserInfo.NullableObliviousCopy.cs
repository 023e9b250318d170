using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// Teams user with its associated online number. May be <c>null</c>.
    /// </summary>
    public class TeamsDirectRoutingUserInfo
    {
        /// <summary>
        /// User ID
        /// </summary>
        [Required]
        [Display(Name = "User ID")]
        public int UserId { get; set; }

        /// <summary>
        /// Online number of the user or <c>null</c>
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name ="Number")]
        public string Number { get; set; }
    }
}
