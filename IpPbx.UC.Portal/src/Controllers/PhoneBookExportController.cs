/*
 * Produces the phonebook CSV download in two requests. Export fetches every entry, blanks the
 * descriptions when they are not wanted, writes the entries through the CSV handler and saves the
 * result to local storage. It then returns the storage key and the file name as JSON. DownloadFile
 * takes that key and name and returns the stored file as text/csv. ExportPhoneBookPopup renders
 * the options form with headers and descriptions both enabled.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.PhoneBookExport;
using IpPbx.UC.Portal.Parsers;
using IpPbx.UC.Portal.Resources;
using System;
using System.Web.Mvc;
using System.Threading.Tasks;
using System.Collections.Generic;
using ManagementClientModels = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Linq;

namespace IpPbx.UC.Portal.Controllers
{
    [AuthorizeRole("PhonebookAdminRW")]
    public class PhoneBookExportController : BaseController
    {
        private static ILogger logger = LogManager.GetLogger(typeof(PhoneBookExportController));
        private readonly IPhoneBookService phoneBookService;
        private readonly ICsvHandler<ManagementClientModels.PhoneBookItemInfo> phonebookCsvHandler;
        /// <summary>
        /// Read from the resources when the controller is created. Export returns it as fileName,
        /// and the client passes it back to DownloadFile.
        /// </summary>
        private readonly string ExportFileName = Resources.Resources.PhonebookExport_FileName;
        private const string ExportFileType = "text/csv";

        public PhoneBookExportController(IPhoneBookService phoneBookService, ICsvHandler<ManagementClientModels.PhoneBookItemInfo> phonebookCsvHandler, IMapper mapper) : base(mapper)
        {
            this.phoneBookService = phoneBookService;
            this.phonebookCsvHandler = phonebookCsvHandler;
        }

        [HttpPost]
        public async Task<ActionResult> Export(ExportPhoneBookViewModel exportViewModel)
        {
            logger.LogMethodEnter("Export");

            try
            {
                // Descriptions are cleared before writing, so the headers flag is the only option
                // the CSV handler itself receives.
                var phonebookEntries = await GetPhonebookEntriesToExport(exportViewModel.IncludeDescriptions);
                var fileStream = phonebookCsvHandler.Write(phonebookEntries, exportViewModel.IncludeHeaders);
                var exportFile = SaveFileToLocalStorage(fileStream);

                // A null or empty key from storage is treated as a failed export, and the client
                // gets the export-error message instead of a key.
                if (string.IsNullOrEmpty(exportFile))
                {
                    logger.LogMethodLeaving("Export");
                    return ErrorResult(Resources.Resources.PhonebookExport_UnsuccessfulExport);
                }

                logger.LogMethodLeaving("Export");
                return SuccessResult(new { fileGuid = exportFile, fileName = ExportFileName });
            }
            catch (Exception ex)
            {
                logger.Error("Export", ex);
                return ErrorResult(Resources.Resources.PhonebookExport_UnsuccessfulExport);
            }
        }

        /// <summary>
        /// Expects the fileGuid and fileName values returned by Export. A null from
        /// GetFileFromLocalStorage is logged as a warning that includes the key, and the client
        /// gets the export-error message.
        /// </summary>
        [HttpGet]
        public ActionResult DownloadFile(string fileGuid, string fileName)
        {
            logger.LogMethodEnter("DownloadFile");

            try
            {
                var resultFile = GetFileFromLocalStorage(fileGuid, fileName, ExportFileType);
                if (resultFile == null)
                {
                    logger.WarnFormat(Resources.Resources.PhonebookExport_FileDownloadNotFound, fileGuid);
                    logger.LogMethodLeaving("DownloadFile");
                    return ErrorResult(Resources.Resources.PhonebookExport_UnsuccessfulExport);
                }

                logger.LogMethodLeaving("DownloadFile");
                return resultFile;
            }
            catch (Exception ex)
            {
                logger.Error("PhonebookDownloadFile", ex);
                return ErrorResult(Resources.Resources.PhonebookExport_UnsuccessfulExport);
            }
        }

        public ActionResult ExportPhoneBookPopup()
        {
            logger.LogMethodEnter("ExportPhoneBookPopup");

            try
            {
                // Both options start enabled, so an unchanged form exports headers and
                // descriptions.
                ExportPhoneBookViewModel viewModel = new ExportPhoneBookViewModel { IncludeDescriptions = true, IncludeHeaders = true };
                var view = View("PhoneBookExport", viewModel);

                return view;
            }
            catch (Exception ex)
            {
                logger.Error("ExportPhoneBookPopup", ex);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// Loads all entries with the same arguments the grid read uses. When descriptions are
        /// excluded, each entry's Description is set to an empty string, not null, before the
        /// collection is returned.
        /// </summary>
        private async Task<IEnumerable<ManagementClientModels.PhoneBookItemInfo>> GetPhonebookEntriesToExport(bool includeDescriptions)
        {
            var response = await phoneBookService.GetPhonebookItems(1, int.MaxValue);
            if (!includeDescriptions)
            {
                response.ToList().ForEach(entry => entry.Description = string.Empty);
            }

            return response;
        }
    }
}
