using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.Files;
using System;
using System.Collections.Generic;
using System.IO;
using File = IpPbx.Rest.Domain.TenantDomain.File;
using FileCategory = IpPbx.Rest.Domain.TenantDomain.FileCategory;
using FileScope = IpPbx.Rest.Domain.TenantDomain.FileScope;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Tenant, group and user files; CreateFile returns Guid.Empty when an existing file was
    /// overwritten, so a caller cannot tell the file's id from the result.
    /// </summary>
    public interface IFilesDP
    {
        /// <summary>
        /// Creates a file an adds it to the added category by id.
        /// </summary>
        /// <param name="file">The file to create</param>
        /// <param name="mustOverwrite">Determines if a file with the same name should be overwritten</param>
        /// <returns>Returns the ID of the created file (Guid.Empty if overwrites)</returns>
        Guid CreateFile(File file, Stream fileContent, bool mustOverwrite);

        /// <summary>
        /// Gets a list of files with the added properties as filter
        /// </summary>
        /// <param name="name">The name of the file to search for (leave empty if no name should be used for search)</param>
        /// <param name="category">The category to search for (select "all" to get all categories)</param>
        /// <param name="scope">The scope of files to search for. Can be tenant, group or user files.</param>
        DomainList<File> GetFiles(int page, int pageSize, string name, FileCategory category, FileScope scope, int userId);

        /// <summary>
        /// Gets a file by it's id
        /// </summary>
        /// <param name="fileId">The id of the file to return</param>
        /// <returns>The file</returns>
        /// <exception cref="ArgumentException">Occurs when the fileId is not a valid Guid</exception>
        File GetFileById(Guid fileId);

        /// <summary>
        /// Gets the list entry and the content of a file by it's id
        /// </summary>
        /// <param name="fileId">The id of the file to return</param>
        Tuple<FileListEntry, Byte[]> GetFileContent(Guid fileId, bool keepFileInCache);

        /// <summary>
        /// Deletes a file by it's id
        /// </summary>
        /// <param name="fileId">The id of the file to delete</param>
        /// <exception cref="ArgumentNullException">Occurs when the id is null</exception>
        /// <exception cref="ArgumentException">Occurs when the id is not a valid Guid</exception>
        string DeleteFile(Guid fileId, FileScope scope);

        /// <summary>
        /// Updates a file by it's id
        /// </summary>
        /// <param name="file">The file to update</param>
        /// <exception cref="ArgumentNullException">Occurs when the file is null</exception>
        void UpdateFile(File file);

        /// <summary>
        /// Gets all files of a user
        /// </summary>
        /// <param name="userId">The id of the user</param>
        /// <returns>A list of files</returns>
        FileListPrimaryCollection GetUserFilesByCategory(int userId, PreDefinedFileCategory category);

        /// <summary>
        /// Gets all files of a group
        /// </summary>
        /// <param name="groupId">The id of the group</param>
        /// <returns>A list of files</returns>
        FileListPrimaryCollection GetGroupFilesByCategory(int groupId, PreDefinedFileCategory category);

        /// <summary>
        /// Gets all fileCategoryEx consisting of fileCategoryId, external fileResourceCategoryName and internal resourceCategoryName
        /// </summary>
        List<FileCategoryExtension> GetFileCategoryExtensions();

        /// <summary>
        /// Gets a list of all files of a user
        /// </summary>
        /// <param name="userId">The id of the user to search</param>
        /// <param name="scope">The scop of files to search for. Can be tenant, group or user files.</param>
        IEnumerable<File> GetUserFiles(int userId, FileScope scope);

        /// <summary>
        /// Gets the tenant file quota info object
        /// </summary>
        TenantFileQuotaInfo GetTenantFileQuotaInfo();

        /// <summary>
        /// Where file data is stored for each category.
        /// </summary>
        FileDataLocationCategoryInfo GetDataLocationCategories();

        /// <summary>
        /// Replaces the storage location settings for file categories.
        /// </summary>
        void PutFileDataLocationCategories(FileDataLocationCategories categories);
    }
}
