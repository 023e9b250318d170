/*
 * Pairs a published item's EntryId with a GroupId; only a null EntryId can fail Required, since
 * GroupId is a non-nullable int.
 */
using System.ComponentModel.DataAnnotations;
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkPublishedGroup
    {
        [Required]
        [Display(Name = "Published item ID")]
        public int? EntryId { get; set; } //ENTRY_ID

        [Required]
        [Display(Name = "Item ID")]
        public int GroupId { get; set; } = default(int); //GRP_ID
    }
}
