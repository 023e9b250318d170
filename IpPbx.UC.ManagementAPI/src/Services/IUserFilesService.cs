/*
 * Declares listing a user's files within a fileScope string, loading one file's content, and
 * deleting one or several of a user's files. LoadFileContent takes only the file id, with no user
 * id.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IUserFilesService
    {
        Task<IEnumerable<Client.Models.TenantDomain.File>> GetFiles(int userId, string fileScope);
        
        Task<FileResponse> LoadFileContent(string fileId);
        
        Task DeleteFile(int userId, string fileId);
        
        Task DeleteFiles(int userId, List<string> fileIds);
    }
}
