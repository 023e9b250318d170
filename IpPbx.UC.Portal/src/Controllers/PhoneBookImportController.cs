/*
 * Imports a phonebook from an uploaded CSV file. Import parses the upload with the CSV handler and
 * attaches the parsed entries to the view model. It then maps that model to
 * PhoneBookImportOptions, passes it to the service, and formats the returned report into one
 * localized summary line. ImportPhoneBookPopup renders the upload form, which posts back to
 * Import. Any failure during parsing or the service call is logged and answered with a single
 * import-error message.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.PhoneBookImport;
using IpPbx.UC.Portal.Parsers;
using IpPbx.UC.Portal.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    [AuthorizeRole("PhonebookAdminRW")]
    public class PhoneBookImportController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(PhoneBookImportController));
        private readonly IPhoneBookService phoneBookService;
        private readonly ICsvHandler<PhoneBookItemInfo> phonebookCsvHandler;

        public PhoneBookImportController(IPhoneBookService phoneBookService, ICsvHandler<PhoneBookItemInfo> phonebookCsvHandler, IMapper mapper) : base(mapper)
        {
            this.phoneBookService = phoneBookService;
            this.phonebookCsvHandler = phonebookCsvHandler;
        }

        [HttpPost]
        public async Task<ActionResult> Import(ImportPhoneBookViewModel importViewModel)
        {
            logger.LogMethodEnter("Import");

            try
            {
                var phonebookEntries = phonebookCsvHandler.Read(importViewModel.ImportFile.InputStream);
                // ToList parses the whole file here, inside the try, so CSV errors get the
                // import-error result. The list must be set on the view model before the Map call,
                // because the options are built from that model.
                var itemsToImport = phonebookEntries.ToList();
                importViewModel.PhonebookItems = itemsToImport;

                var importMode = mapper.Map<PhoneBookImportOptions>(importViewModel);               
                var importReport = await phoneBookService.ImportPhonebookEntries(importMode);

                logger.LogMethodLeaving("Import");
                // Report values fill the summary placeholders in this order: added, updated,
                // deleted, renamed, skipped, failed. Deleted is passed as it is, while the other
                // values are counted first.
                return SuccessfullOperation(string.Format(
                    Resources.Resources.PhonebookImport_ReportResult, 
                    importReport.Added.Length, 
                    importReport.Updated.Length, 
                    importReport.Deleted, 
                    GetRenamedItemsCount(importReport.Renamed),
                    importReport.Skipped.Length,
                    importReport.Failed.Length)
                );
            }
            catch (Exception ex)
            {
                logger.Error("Import", ex);
                return ErrorResult(Resources.Resources.PhonebookImport_UnsuccessfulImport);
            }
        }

        public ActionResult ImportPhoneBookPopup()
        {
            try
            {
                const string viewName = "PhoneBookImport";

                // AllowedExtensions lists only ".csv" and ".CSV", so a mixed spelling such as
                // ".Csv" matches neither entry. CompleteAction points the form at Import on this
                // controller.
                var viewModel = new ImportPhoneBookViewModel
                {
                    AllowedExtensions = new[] { ".csv", ".CSV" },
                    Description = Resources.Resources.ImportPhoneBook_SourceFile_Description,
                    CompleteAction = HttpPostActionInfo(action: nameof(Import))
                };


                return View(viewName, viewModel);
            }
            catch (Exception ex)
            {
                logger.Error("ImportPhoneBookPopup", ex);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// Renamed arrives as a plain object, so it is serialized to JSON and read back as a
        /// dictionary keyed by string to count its values. For example, a JSON object with keys "a"
        /// and "b" gives 2.
        /// </summary>
        private int GetRenamedItemsCount(object renamedObj)
        {
            var renamedItems = JsonConvert.DeserializeObject<Dictionary<string, PhoneBookItemInfo>>(JsonConvert.SerializeObject(renamedObj)); 
            return renamedItems.Values.Count; 
        }
    }
}
