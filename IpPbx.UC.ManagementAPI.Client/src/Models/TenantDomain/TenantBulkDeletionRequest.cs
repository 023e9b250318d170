/*
 * A type string with ids as object[], so ids of mixed types fit.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TenantBulkDeletionRequest
    {
        public string Type { get; set; }

        public object[] Ids { get; set; }
    }
}
