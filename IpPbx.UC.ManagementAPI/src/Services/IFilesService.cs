using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using File = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.File;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// File storage contract with tenant-scoped methods and user-scoped variants (DeleteUserFile,
    /// UploadUserFile, UpdateUserFile).
    /// </summary>
    public interface IFilesService
    {
        /// <summary>
        /// mustOverwrite is nullable, so a caller can leave the overwrite choice unset instead of
        /// forcing true or false.
        /// </summary>
        Task<string> UploadFile(File fileInfo, Stream fileContent, bool? mustOverwrite);
        Task<IEnumerable<File>> GetUserFiles(int userId, string fileCategory);
        /// <summary>
        /// Paged listing. page and pageSize select the slice, and name narrows it.
        /// </summary>
        Task<DomainListTenantDomainFile> GetFilesForScope(string scope, int page, int pageSize, string name);
        /// <summary>
        /// A single delete needs both the file id and its scope; the bulk DeleteFiles takes ids
        /// only.
        /// </summary>
        Task DeleteFile(string fileId, string fileScope);
        Task<FileResponse> LoadFileContent(string fileId);
        Task DeleteFiles(List<string> fileIds);
        Task<IEnumerable<FileCategoryExtension>> GetFileCategoryExtensions();

        /// <summary>
        /// Return the specific file.
        /// </summary>
        /// <param name="id">The id of the file to return.</param>
        Task<File> GetFile(string id);

        /// <summary>
        /// Update the specific file.
        /// </summary>
        /// <param name="file">The file to update.</param>
        Task UpdateFile(File file);

        /// <summary>
        /// Delete a specific file for a user.
        /// </summary>
        /// <param name="userId">The id of the user.</param>
        /// <param name="fileId">The id of the file.</param>
        Task DeleteUserFile(int userId, string fileId);

        /// <summary>
        /// Delete a list of files for a user.
        /// </summary>
        /// <param name="fileIds">The ids of the files to delete.</param>
        /// <param name="userId">The id of the user.</param>
        Task DeleteUserFiles(int userId, List<string> fileIds);

		/// <summary>
		/// Upload a file to a user's file store.
		/// </summary>
		/// <param name="fileInfo">A file object describing the file uploaded.</param>
		/// <param name="fileContent">The content of the file.</param>
		/// <param name="mustOverwrite">Whether an existing file must be overwritten.</param>
		Task<string> UploadUserFile(File fileInfo, Stream fileContent, bool? mustOverwrite);

		/// <summary>
		/// User-scoped counterpart of UpdateFile.
		/// </summary>
		Task UpdateUserFile(File file);
    }
}
