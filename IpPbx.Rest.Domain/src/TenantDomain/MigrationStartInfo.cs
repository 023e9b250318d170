/*
 * Start request for a migration upload. Force is optional and may be null.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class MigrationStartInfo
    {
        public uint BlocksCount { get; set; }
        public long FileSize { get; set; }
        public bool? Force { get; set; }
    }
}
