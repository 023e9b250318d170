/*
 * Handles JSON-returning uploads and removals of a user's bitmap files through the files service,
 * under the "User" scope and "Bitmaps" category. Both actions run their work inside
 * JsonResultAction with an error message, so an exception thrown inside, including the owner
 * check's UnauthorizedAccessException, ends in that error result. Upload builds a File record in
 * AddUserBitmapFile and sends the posted stream. Removal looks the file up by name among the
 * user's bitmaps and deletes it by its Id.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using File = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.File;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class also admits read-only admins, but each action narrows its roles to UserAdminRW and
    /// UserSelf.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
    public class ImageAssetController : BaseController
    {
        private readonly IFilesService filesService;

        public ImageAssetController(IFilesService filesService, IMapper mapper)
            : base(mapper)
        {
            this.filesService = filesService;
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> UploadUserBitmap(HttpPostedFileBase file, int imageAssetUserId)
        {
            return await JsonResultAction(async () =>
            {
                // A UserSelf caller may only act on its own id, while UserAdminRW may act on any
                // id; for example, session user 5 posting id 7 without UserAdminRW is refused.
                if (imageAssetUserId != ManagementSession.UserId && !ManagementSession.HasAnyRoles(Models.RoleTypes.UserAdminRW))
                {
                    throw new UnauthorizedAccessException("A user's bitmaps are changed only by the user or a user administrator.");
                }
                await AddUserBitmapFile(imageAssetUserId, file);
                // The response echoes the posted FileName as both value and label, not the
                // directory-stripped name that AddUserBitmapFile stores.
                var uploadFile = new LocalizedEnum<string>
                {
                    Value = file.FileName,
                    Label = file.FileName
                };
                return SuccessResult(uploadFile, Resources.Resources.Common_ApplicationUploadSuccess);
            }, Resources.Resources.Common_ApplicationUploadError);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> RemoveUserBitmap(string fileId, int imageAssetUserId)
        {
            return await JsonResultAction(async () =>
            {
                if (imageAssetUserId != ManagementSession.UserId && !ManagementSession.HasAnyRoles(Models.RoleTypes.UserAdminRW))
                {
                    throw new UnauthorizedAccessException("A user's bitmaps are changed only by the user or a user administrator.");
                }
                var files = await filesService.GetUserFiles(imageAssetUserId, "Bitmaps");
                // fileId is matched against each file's Name, and First throws when no bitmap has
                // that name, which yields the remove error message.
                var bitmapFile = files.First(userFile => userFile.Name == fileId);
                await filesService.DeleteFile(bitmapFile.Id, "User");
                return SuccessfullOperation(Resources.Resources.Common_ApplicationRemoveFileSuccess);
            }, exception => Resources.Resources.Common_ApplicationRemoveFileError);
        }



        private async Task AddUserBitmapFile(int userId, HttpPostedFileBase userBitmapFile)
        {
            // GetFileName drops any directory part the client sent, so "C:\pics\a.bmp" is stored
            // as "a.bmp".
            string fileName = Path.GetFileName(userBitmapFile.FileName);
            var fileParameters = new File
            {
                Name = fileName,
                Scope = "User",
                UserId = userId,
                Category = "Bitmaps",
                Id = Guid.Empty.ToString()
            };
            await filesService.UploadFile(fileParameters, userBitmapFile.InputStream, true);
        }
    }
}
