/*
 * Data-annotated record of one callback-on-busy request: the peer's number, name and optional user
 * id, the own extension and line, a signaled flag, and a time that can be read and written as a
 * Windows file time.
 */
namespace IpPbx.Configuration.Model.Info
{
    using IpPbx.Configuration.Model.DataAnnotations;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class CallbackOnBusyRequest
    {
        [Required]
        [Display(Name = "Item ID")]
        public int ItemId { get; set; }

        [Required]
        [DataType(DataType.DateTime)]
        [Display(Name = "Time")]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime Time { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets "" pass Required while null still fails, and the text may hold at
        /// most 256 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Peers number")]
        public string PeersNumber { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Peers pbx user name")]
        public string PeersPbxUserName { get; set; }

        [Display(Name = "Peer user ID")]
        public int? PeerUserId { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Own extension")]
        public string OwnExtension { get; set; }

        [Required]
        [Display(Name = "Singaled")]
        public bool Singaled { get; set; }

        [Required]
        [Display(Name = "Own line")]
        public int OwnLine { get; set; }

        /// <summary>
        /// Returns Time as a Windows file time via ToFileTime, the long form that SetTime accepts.
        /// </summary>
        public long GetTime()
        {
            return this.Time.ToFileTime();
        }

        /// <summary>
        /// FromFileTimeUtc returns a UTC-kind DateTime, so Time afterwards holds UTC time.
        /// </summary>
        public void SetTime(long fileTime)
        {
            this.Time = DateTime.FromFileTimeUtc(fileTime);
        }
    }
}
