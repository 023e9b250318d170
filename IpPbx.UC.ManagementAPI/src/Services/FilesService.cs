/*
 * Uploads, lists, deletes and downloads files through the Files and FileContents requests, each
 * call scoped by the inherited tenant id. Files are addressed by string ids. The alias points File
 * at the client model rather than System.IO.File, which the System.IO import would otherwise make
 * ambiguous.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using File = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.File;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class FilesService : BaseService, IFilesService
    {
        public FilesService(int tenantId, IClientFactory clientFactory) : base(tenantId, clientFactory)
        { }



        /// <summary>
        /// The content stream is sent as part1 and the nullable overwrite flag is passed on as
        /// given; the string in the response value is returned.
        /// </summary>
        public async Task<string> UploadFile(File fileInfo, Stream fileContent, bool? mustOverwrite)
        {
            var request = new Files(clientFactory);

            var response = await request.Files_PostAsync(new Files.Files_Post_Parameters
            {
                tenantId = tenantId,
                mustOverwrite = mustOverwrite,
                fileInfo = fileInfo,
                part1 = fileContent
            });

            return response.Value;
        }

        /// <summary>
        /// Lists only files with scope "User" in the given category, using pageSize int.MaxValue so
        /// everything arrives in one page.
        /// </summary>
        public async Task<IEnumerable<File>> GetUserFiles(int userId, string fileCategory)
        {
            var request = new Files(clientFactory);

            var response = await request.Files_GetAsync(new Files.Files_Get_Parameters
            {
                tenantId = tenantId,
                userId = userId,
                category = fileCategory,
                scope = "User",
                pageSize = int.MaxValue
            });

            return response.Value.Results;
        }

        public async Task DeleteFile(string fileId)
        {
            var request = new Files(clientFactory);

            await request.Files_DeleteAsync(new Files.Files_Delete_Parameters
            {
                tenantId = tenantId,
                fileId = fileId
            });
        }

        /// <summary>
        /// Returns the file response holding the content of the file with this id.
        /// </summary>
        public async Task<FileResponse> LoadFileContent(string fileId)
        {
            var request = new FileContents(clientFactory);

            var response = await request.FileContents_GetAsync(new FileContents.FileContents_Get_Parameters
            {
                tenantId = tenantId,
                fileId = fileId
            });

            return response.Value;
        }
    }
}
