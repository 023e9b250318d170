/*
 * One chunk of an upload: a numeric ID and a stored file path.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class FileUploadChunk
    {
        public int Id { get; set;}
        public string Filepath { get; set; }
    }
}
