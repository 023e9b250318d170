/*
 * Serves the call detail record page, which can export or delete one month of records. Index
 * builds the page with an export form that uses GET and a delete form that uses POST. CdrExport
 * asks the service for that month's CSV, saves the bytes to local storage and returns a file guid
 * with a filename. The client must then pass both to DownloadFile to get the file. Every action
 * logs when it starts and ends, and turns exceptions into an error result.
 */
namespace IpPbx.UC.Portal.Controllers
{
    using System;
    using System.IO;
    using System.Threading.Tasks;
    using System.Web.Mvc;
    using AutoMapper;
    using ManagementAPI.Services;
    using Attributes.Security;
    using Logging;
    using Models.CdrExport;
    using Portal.Resources;

    [VelvodexAuthorize]
    [AuthorizeRole("CallDetailsRecordRW", "InternalCallDetailSettingsRW")]
    public class CdrExportController : BaseController
    {
        /// <summary>
        /// MIME type sent with downloaded export files.
        /// </summary>
        private const string ExportFileType = "text/csv";

        private readonly ICallDetailRecordsService callDetailRecordsService;
        private static readonly ILogger logger = LogManager.GetLogger(typeof(CdrExportController));

        public CdrExportController(IMapper mapper, ICallDetailRecordsService callDetailRecordsService)
            : base(mapper)
        {
            this.callDetailRecordsService = callDetailRecordsService;
        }

        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter("Index");
            try
            {
                var callDetailConfiguration = await this.callDetailRecordsService.GetConfiguration();

                // The notification is shown for any configuration mode other than "Internal",
                // including a null mode.
                var pageModel = new CdrExportPageViewModel
                {
                    ExportViewModel = new CdrExportViewModel { Action = this.HttpGetActionInfo("CdrExport") },
                    DeleteViewModel = new CdrExportViewModel { Action = this.HttpPostActionInfo("CdrDelete") },

                    ShouldDisplayNotification = callDetailConfiguration.Mode != "Internal"
                };
                
                var result = this.CreateView(pageModel, Resources.CdrExport_Headline, "CdrExport");
                logger.LogMethodLeaving("Index");
                return result;
            }
            catch (Exception ex)
            {
                logger.Error("CdrExportIndex", ex);
                return this.ErrorResult(Resources.Common_ApplicationError);
            }
        }

        public async Task<ActionResult> CdrExport(CdrExportViewModel exportViewModel)
        {
            logger.LogMethodEnter("CdrExport");
            try
            {
                var exportResult = await this.callDetailRecordsService.ExportCallDetailRecords(exportViewModel.Year, exportViewModel.Month);

                // The cast requires the service to return a MemoryStream; any other stream type
                // throws, and the catch reports the export as failed.
                var fileBytes = ((MemoryStream)exportResult.Stream).ToArray();
                var fileGuid = this.SaveFileToLocalStorage(fileBytes);
                // A null or empty guid means the bytes were not stored, so the user gets the same
                // failure message as for an exception.
                if (string.IsNullOrEmpty(fileGuid))
                {
                    logger.LogMethodLeaving("CdrExport");
                    return this.ErrorResult(Resources.CdrExport_Export_Failed);
                }

                logger.LogMethodLeaving("CdrExport");
                // The guid and the service's filename are returned together so the client can
                // build the DownloadFile request.
                return this.SuccessResult(new Tuple<string, string>(fileGuid, exportResult.Filename), Resources.CdrExport_Export_Success);
            }
            catch (Exception ex)
            {
                logger.Error("CdrExport", ex);
                return this.ErrorResult(Resources.CdrExport_Export_Failed);
            }
        }

        [HttpGet]
        public ActionResult DownloadFile(string fileGuid, string fileName)
        {
            logger.LogMethodEnter("DownloadFile");
            try
            {
                var result = this.GetFileFromLocalStorage(fileGuid, fileName, ExportFileType);
                // An unknown guid returns null instead of an error result, and MVC turns a null
                // result into an empty response.
                if (result == null)
                {
                    logger.WarnFormat("CDR export download file guid '{0}' not found", fileGuid);
                    logger.LogMethodLeaving("DownloadFile");
                    return null;
                }

                logger.LogMethodLeaving("DownloadFile");
                return result;                
            }
            catch (Exception ex)
            {
                logger.Error("CdrDownloadFile", ex);
                return null;
            }
        }
        
        [HttpPost]
        public async Task<ActionResult> CdrDelete(CdrExportViewModel deleteViewModel)
        {
            logger.LogMethodEnter("CdrDelete");
            try
            {
                var deleteCount = await this.callDetailRecordsService.DeleteCallDetailRecords(deleteViewModel.Year, deleteViewModel.Month);

                // Deleting zero records still counts as a success, with its own message; otherwise
                // the count is formatted into the success text.
                if (deleteCount == 0)
                {
                    logger.LogMethodLeaving("CdrDelete");
                    return this.SuccessfullOperation(Resources.CdrExport_Delete_NoRecordsDeleted);
                }

                logger.LogMethodLeaving("CdrDelete");
                return this.SuccessfullOperation(string.Format(Resources.CdrExport_Delete_Success, deleteCount));
            }
            catch (Exception ex)
            {
                logger.Error("CdrDelete", ex);
                return this.ErrorResult(Resources.CdrExport_Delete_Failed);
            }
        }
    }
}
