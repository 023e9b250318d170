/*
 * Bulk deletion request whose type and id array are both marked Required.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserBulkDeletionRequest: ValidatedEntity
    {
        [Required]
        public UserBulkDeletionType Type { get; set; }

        [Required]
        public object[] Ids { get; set; }
    }
}
