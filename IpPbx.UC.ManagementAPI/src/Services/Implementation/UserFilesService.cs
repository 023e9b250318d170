/*
 * Lists, reads and deletes a user's files. Listing and single delete use the users UserFiles
 * request, keyed by user id. File content is read by file id alone through FileContents. Bulk
 * delete goes through BaseService's UserBulkDeleteEntities. The File alias makes File mean the
 * tenant-domain model.
 */
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;
using File = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.File;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class UserFilesService : BaseService, IUserFilesService
{
    public UserFilesService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    public async Task<IEnumerable<File>> GetFiles(int userId, string fileScope)
    {
        // fileScope is passed through as Scope to narrow the listing.
        return (await new UserFiles(clientFactory).UserFiles_GetAsync(new UserFiles.UserFilesGetParameters { UserId = userId, Scope = fileScope })).Value;
    }

    public async Task<FileResponse> LoadFileContent(string fileId)
    {
        // No user id is sent here; the file id alone picks the content.
        return (await new FileContents(clientFactory).FileContents_GetAsync(new FileContents.FileContentsGetParameters { FileId = fileId })).Value;
    }

    public async Task DeleteFile(int userId, string fileId)
    {
        await new UserFiles(clientFactory).UserFiles_DeleteAsync(new UserFiles.UserFilesDeleteParameters { UserId = userId, FileId = fileId });
    }

    public async Task DeleteFiles(int userId, List<string> fileIds)
    {
        // The string ids are boxed into an object[] for the bulk helper and sent as one request
        // for this user.
        await UserBulkDeleteEntities(userId, UserBulkDeletionTypes.File, fileIds.Cast<object>().ToArray());
    }
}
