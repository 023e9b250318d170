/*
 * Wraps tenant-level and user-level file operations of the management client: uploads, listings,
 * content downloads, edits and deletes. Each method builds a new request object from
 * clientFactory, awaits it, and returns response.Value where there is one; methods with no return
 * value discard the response. Bulk deletes are not sent file by file. They go through the
 * inherited helpers, the tenant one keyed by the "File" type string and the user one by
 * UserBulkDeletionTypes.File.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using IpPbx.UC.ManagementAPI.Models.Shared;
using IpPbx.UC.ManagementAPI.Models.Users;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using File = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.File;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class FilesService : BaseService, IFilesService
    {
        public FilesService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        #region tenant
        /// <summary>
        /// Uploads a tenant file as metadata plus a content stream handed over as Part1.
        /// mustOverwrite is passed through as is, null included, and the string the server returns
        /// is passed back.
        /// </summary>
        public async Task<string> UploadFile(File fileInfo, Stream fileContent, bool? mustOverwrite)
        {
            var response = await new Files(clientFactory).Files_PostAsync(new Files.FilesPostParameters()
            {
                MustOverwrite = mustOverwrite,
                FileInfo = fileInfo,
                Part1 = fileContent
            });

            return response.Value;
        }

        /// <summary>
        /// The user's files (the API's default scope) of the category.
        /// </summary>
        public async Task<IEnumerable<File>> GetUserFiles(int userId, string fileCategory)
        {
            // The request carries no category, so every file of the user is fetched and the
            // category filter runs in memory afterwards. With files in categories X, Y and X and
            // fileCategory X, two files come back. The Where is deferred and re-runs over the
            // fetched list on each enumeration.
            var response = await new UserFiles(clientFactory).UserFiles_GetAsync(new UserFiles.UserFilesGetParameters()
            {
                UserId = userId
            });

            return response.Value.Where(file => file.Category == fileCategory);
        }


        /// <summary>
        /// Category is fixed to "All", so only scope, name and paging narrow the listing. The paged
        /// list object is returned as is.
        /// </summary>
        public async Task<DomainListTenantDomainFile> GetFilesForScope(string scope, int page, int pageSize, string name)
        {
            var response = await new Files(clientFactory).Files_GetAsync(new Files.FilesGetParameters()
            {
                Category = "All",
                Page = page,
                PageSize = pageSize,
                Scope = scope,
                Name = name
            });

            return response.Value;
        }

        /// <summary>
        /// Deletes by id within the given scope; the response is not inspected.
        /// </summary>
        public async Task DeleteFile(string fileId, string fileScope)
        {
            var response = await new Files(clientFactory).Files_DeleteAsync(new Files.FilesDeleteParameters()
            {
                FileId = fileId,
                Scope = fileScope
            });
        }

        public async Task DeleteFiles(List<string> fileIds)
        {
            await TenantBulkDeleteEntities("File", fileIds.Cast<object>().ToArray());
        }

        /// <summary>
        /// Returns the downloaded content as the client's FileResponse.
        /// </summary>
        public async Task<FileResponse> LoadFileContent(string fileId)
        {
            var response = await new FileContents(clientFactory).FileContents_GetAsync(new FileContents.FileContentsGetParameters()
            {
                FileId = fileId
            });

            return response.Value;
        }

        /// <summary>
        /// Returns the category and extension entries exactly as the server lists them.
        /// </summary>
        public async Task<IEnumerable<FileCategoryExtension>> GetFileCategoryExtensions()
        {
            var response = await new FileCategoryExtensions(clientFactory).FileCategoryExtensions_GetAsync();

            return response.Value;
        }

        public async Task<File> GetFile(string id)
        {
            var response = await new Files(clientFactory).Files_GetByFileIdAsync(new Files.FilesGetByFileIdParameters()
            {
                FileId = id
            });

            return response.Value;
        }

        /// <summary>
        /// Sends the whole File object in a PUT; nothing is returned.
        /// </summary>
        public async Task UpdateFile(File file)
        {
            var response = await new Files(clientFactory).Files_PutAsync(new Files.FilesPutParameters()
            {
                File = file
            });
        }

        #endregion

        #region user

        /// <summary>
        /// User-scoped delete, addressed by both the owner's id and the file id.
        /// </summary>
        public async Task DeleteUserFile(int userId, string fileId)
        {
            var response = await new UserFiles(clientFactory).UserFiles_DeleteAsync(new UserFiles.UserFilesDeleteParameters()
            {
                UserId = userId,
                FileId = fileId
            });
        }

        public async Task DeleteUserFiles(int userId, List<string> fileIds)
        {
            await UserBulkDeleteEntities(userId, UserBulkDeletionTypes.File, fileIds.Cast<object>().ToArray());
        }

        /// <summary>
        /// The owner is taken from fileInfo.UserId, so that field has to be set before the call.
        /// Otherwise it mirrors UploadFile on the user endpoint.
        /// </summary>
        public async Task<string> UploadUserFile(File fileInfo, Stream fileContent, bool? mustOverwrite)
        {
            var response = await new UserFiles(clientFactory).UserFiles_PostAsync(new UserFiles.UserFilesPostParameters()
            {
                UserId = fileInfo.UserId,
                MustOverwrite = mustOverwrite,
                FileInfo = fileInfo,
                Part1 = fileContent
            });

            return response.Value;
        }

        /// <summary>
        /// Only the File object is sent, with no separate user id as the other user-scoped calls
        /// pass.
        /// </summary>
        public async Task UpdateUserFile(File file)
        {
            var response = await new UserFiles(clientFactory).UserFiles_PutAsync(new UserFiles.UserFilesPutParameters()
            {
                File = file
            });
        }

        #endregion
    }
}
