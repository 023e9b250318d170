/*
 * Required rejects a null Ids array but lets an empty one through.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class TenantBulkDeletionRequest : ValidatedEntity
    {
        [Required]
        public TenantBulkDeletionType Type { get; set; }
        [Required]
        public object[] Ids { get; set; }
    }
}
