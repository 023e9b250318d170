/*
 * Imports CSV entries into the selected user's personal phonebook through a two-step popup.
 * ImportPhonebookPopup wires the dialog's upload and completion actions to UploadFile and Import.
 * UploadFile sends the file to the phonebook service and turns any duplicates it reports into a
 * message that names their CSV lines. Import maps the dialog's options to import parameters, sends
 * the file again and reports the added, updated, deleted, skipped and failed counts. Each step
 * runs inside JsonResultAction with its own error text.
 */
using AutoMapper;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Models.PhoneBookImport;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Services;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.PersonalPhonebookAdminRW, Models.RoleTypes.UserSelf)]
    public class PersonalPhonebookImportController : BaseController
    {
        private readonly IPersonalPhonebookService personalPhonebookService;

        public PersonalPhonebookImportController(IPersonalPhonebookService personalPhonebookService, IMapper mapper)
            : base(mapper)
        {
            this.personalPhonebookService = personalPhonebookService;
        }

        [HttpPost]
        public async Task<ActionResult> UploadFile(HttpPostedFileBase importFile)
        {
            return await JsonResultAction(async () =>
            {
                var duplicateEntries = await personalPhonebookService.UploadImportFile(ManagementSession.SelectedUserId, importFile.AsFormFile());
                // An empty message still counts as success, so duplicates show up as a notice
                // rather than a failure.
                var result = duplicateEntries.Any() ? GetDuplicateEntriesMessage(duplicateEntries.Select(entry => entry.CsvLinePosition)) : string.Empty;
                return SuccessfullOperation(result);
            }, Resources.Resources.PhonebookImport_UnsuccessfulUpload);
        }

        [HttpPost]
        public async Task<ActionResult> Import(PersonalPhonebookImportViewModel importViewModel)
        {
            return await JsonResultAction(async () =>
            {
                var importParameters = Mapper.Map<PersonalPhonebookImportParameters>(importViewModel);
                // The file is sent again together with the parameters; the upload step's result is
                // used here only to report duplicates.
                var report = await personalPhonebookService.ImportPhonebookEntries(ManagementSession.SelectedUserId, importViewModel.ImportFile.AsFormFile(), importParameters);
                // Deleted is passed as it is, while the other four are array lengths; the format
                // string receives the five numbers in this order.
                return SuccessfullOperation(string.Format(Resources.Resources.PhonebookImport_ReportResult, report.Added.Length,
                    report.Updated.Length, report.Deleted, report.Skipped.Length, report.Failed.Length));
            }, Resources.Resources.PhonebookImport_UnsuccessfulImport);
        }

        [HttpGet]
        public ActionResult ImportPhonebookPopup()
        {
            var importViewModel = new PersonalPhonebookImportViewModel()
            {
                AllowedExtensions = new[] { ".csv", ".CSV" },
                Description = Resources.Resources.ImportPhoneBook_SourceFile_Description,
                UploadFileAction = HttpPostActionInfo(nameof(UploadFile)),
                CompleteAction = HttpPostActionInfo(nameof(Import))

            };

            return PopupOpenAction(() => importViewModel, "PersonalPhonebookImport");
        }
        private string GetDuplicateEntriesMessage(IEnumerable<int> positions)
        {
            positions = positions.OrderBy(p => p);

            var message = string.Join(", ", positions.Take(7));

            // Count enumerates the sorted sequence again; exactly seven positions get no ellipsis.
            if (positions.Count() > 7)
            {
                message += ", ...";
            }

            return string.Format(Resources.Resources.PersonalPhonebook_Import_DuplicateEntries, message);
        }
    }
}
