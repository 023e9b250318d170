/*
 * Exports the selected user's personal phonebook as CSV in two requests. Export asks the phonebook
 * service for the file, copies its bytes into local storage and returns a GUID and file name as
 * JSON. The client then passes those values to DownloadFile, which returns the stored bytes as
 * text/csv. ExportPhonebookPopup opens the dialog that starts this flow, with headers switched on
 * by default. Both failure paths answer with the same unsuccessful-export message.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.PhoneBookExport;
using IpPbx.UC.ManagementAPI.Services;
using System;
using System.Web.Mvc;
using System.Threading.Tasks;
using System.Globalization;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.PersonalPhonebookAdminRW, Models.RoleTypes.UserSelf)]
    public class PersonalPhonebookExportController : BaseController
    {
        private readonly IPersonalPhonebookService personalPhonebookService;
        /// <summary>
        /// Read from resources when the controller is constructed; the same name is given to the
        /// service export and returned for the download.
        /// </summary>
        private readonly string ExportFileName = Resources.Resources.PersonalPhonebookExport_FileName;
        private const string ExportFileType = "text/csv";

        public PersonalPhonebookExportController(IPersonalPhonebookService personalPhonebookService, IMapper mapper) : base(mapper)
        {
            this.personalPhonebookService = personalPhonebookService;
        }

        [HttpPost]
        public async Task<ActionResult> Export(bool includeHeaders)
        {
            return await JsonResultAction(async () =>
            {
                // The UI culture name, such as "de-CH", goes to the service with the headers flag;
                // the user is the one selected in the management session, not necessarily the
                // caller.
                var exportFile = await personalPhonebookService.ExportPhonebookEntries(ManagementSession.SelectedUserId, ExportFileName, includeHeaders, CultureInfo.CurrentUICulture.ToString());
                // The cast requires the service to return a MemoryStream; ToArray copies its whole
                // contents whatever the stream position.
                var fileBytes = ((System.IO.MemoryStream)exportFile.Stream).ToArray();
                var fileGuid = SaveFileToLocalStorage(fileBytes);
                // An empty GUID is how a local-storage failure shows up here, so it becomes an
                // error result instead of a download key that leads nowhere.
                if (string.IsNullOrEmpty(fileGuid))
                {
                    return ErrorResult(Resources.Resources.PhonebookExport_UnsuccessfulExport);
                }
                return SuccessResult(new
                {
                    FileGuid = fileGuid,
                    FileName = ExportFileName
                });
            }, exception => Resources.Resources.PhonebookExport_UnsuccessfulExport);
        }

        

        [HttpGet]
        public ActionResult ExportPhonebookPopup()
        {
            var model = new BasePhonebookExportViewModel() { IncludeHeaders = true };
            return PopupOpenAction(() => model, "PersonalPhonebookExport");
        }

        [HttpGet]
        public ActionResult DownloadFile(string fileGuid, string fileName)
        {
            logger.LogMethodEnter(nameof(DownloadFile));

            try
            {

                var file = GetFileFromLocalStorage(fileGuid, fileName, ExportFileType);

                // A null file means nothing was found for this GUID and name; the GUID is logged
                // as a warning and the client receives the export error.
                if (file == null)
                {
                    logger.WarnFormat(Resources.Resources.PhonebookExport_FileDownloadNotFound, fileGuid);
                    logger.LogMethodLeaving(nameof(DownloadFile));
                    return ErrorResult(Resources.Resources.PhonebookExport_UnsuccessfulExport);
                }

                logger.LogMethodLeaving(nameof(DownloadFile));
                return file;
            }
            catch (Exception ex)
            {
                logger.Error("PersonalPhonebook DownloadFile", ex);
                return ErrorResult(Resources.Resources.PhonebookExport_UnsuccessfulExport);
            }
        }

        private static readonly ILogger logger = IpPbx.UC.Logging.LogManager.GetLogger(typeof(PersonalPhonebookExportController));
    }
}
