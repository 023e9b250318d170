using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// A Web entry for BusyRequests
    /// </summary>
    public class CallbackOnBusyRequestWebDto
    {
        /// <summary>
        /// The item ID, which is the same as the row ID of a user holding.
        /// </summary>
        [Required]
        [Display(Name = "Item ID")]
        public int ItemId { get; set; }

        /// <summary>
        /// Time of request creation.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Time")]
        public string Time { get; set; }

        /// <summary>
        /// Peers number.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Peers number")]
        public string PeersNumber { get; set; }

        /// <summary>
        /// Peers Pbx user name. In case the Peer is a holding, this may be empty.
        /// </summary>
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Peers pbx user name")]
        public string PeersPbxUserName { get; set; }

        /// <summary>
        /// Peer user ID. <c>-1</c> for undefined.
        /// </summary>
        [Display(Name = "Peer user ID")]
        public int? PeerUserId { get; set; }

        /// <summary>
        /// Own extension.
        /// </summary>
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Own extension")]
        public string OwnExtension { get; set; }

        /// <summary>
        /// Indicator, whether the request has been signaled.
        /// </summary>
        [Required]
        [Display(Name = "Singaled")]
        public bool Singaled { get; set; }

        /// <summary>
        /// Own line number.
        /// </summary>
        [Required]
        [Display(Name = "Own line")]
        public int OwnLine { get; set; }
    }
}
