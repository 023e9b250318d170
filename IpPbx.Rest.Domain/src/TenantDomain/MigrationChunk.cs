/*
 * One chunk of a migration upload: a numeric ID and a stored file path.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class MigrationChunk
    {
        public int Id { get; set;}
        public string Filepath { get; set; }
    }
}
