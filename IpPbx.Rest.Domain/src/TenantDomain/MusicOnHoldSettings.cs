/*
 * Names the hold music file and a volume that validation limits to 0 through 200.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class MusicOnHoldSettings : ValidatedEntity
    {
        [Required]
        public string FileName { get; set; }

        [Required]
        [Range(0, 200, ErrorMessage = "The Volume should be 0 and 200")]
        public short Volume { get; set; }

    }
}
