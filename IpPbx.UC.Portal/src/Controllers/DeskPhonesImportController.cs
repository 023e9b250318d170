/*
 * Runs a two-step desk phone import dialog. The popup is given the URLs of both POST actions.
 * UploadDeskphonesFile sends the CSV file to the desk phone service and turns the successful
 * entries, together with the user list, into the assignment tab. AssignUsers then maps the edited
 * entries to new hardphones and renders the import result. Each action catches every exception,
 * logs it and returns an error view or result instead of rethrowing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Models.DeskPhonesImport;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.Logging;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The role requirement sits on the class, so it applies to the popup, the upload and the
    /// assignment alike.
    /// </summary>
    [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
    public class DeskPhonesImportController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(DeskPhonesImportController));

        private readonly IDeskPhoneService deskPhoneService;
        private readonly IUsersService usersService;

        /// <summary>
        /// The popup view receives this list, and the upload action checks against it. Array
        /// Contains compares strings exactly, so a name ending in ".Csv" is rejected.
        /// </summary>
        private static readonly string[] uploadFileAllowedExtensions = { ".csv", ".CSV" };

        public DeskPhonesImportController(IMapper mapper, IDeskPhoneService deskPhoneService, IUsersService usersService) : base(mapper)
        {
            this.deskPhoneService = deskPhoneService;
            this.usersService = usersService;
        }

        /// <summary>
        /// Opens sub-dialog for importing desk phones
        /// </summary>
        public ActionResult CreateImportDeskPhonesPopup()
        {
            logger.LogMethodEnter("CreateImportDeskPhonesPopup");

            try
            {
                logger.LogMethodLeaving("CreateImportDeskPhonesPopup");

                // The client learns both later endpoints from this model, which is why the upload
                // must happen before users can be assigned.
                var viewModel = new ImportDeskPhonesPageViewModel()
                {
                    AllowedExtensions = uploadFileAllowedExtensions,
                    Description = Resources.Resources.ImportDeskPhones_SourceFile_Description,
                    UploadFileAction = HttpPostActionInfo(nameof(UploadDeskphonesFile)),
                    AssignUsersAction = HttpPostActionInfo(nameof(AssignUsers))
                };

                return View("DeskPhonesImport", viewModel);
            }
            catch (Exception ex)
            {
                logger.Error($"Failed CreateImportDeskPhonesPopup. Exception: {ex}");
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// Uploads the desk phone file.
        /// </summary>
        /// <param name="importFile">The import file.</param>
        [HttpPost]
        public async Task<ActionResult> UploadDeskphonesFile(HttpPostedFileBase importFile)
        {
            logger.LogMethodEnter(nameof(UploadDeskphonesFile));

            try
            {
                // check file for .csv
                if (!uploadFileAllowedExtensions.Contains(System.IO.Path.GetExtension(importFile.FileName)))
                {
                    logger.Error($"Uploaded file {importFile.FileName} has invalid extension.");
                    return ErrorResult(Resources.Resources.ImportDeskPhones_UploadWrongTypeOfFileError);
                }

                // send file to api management
                var result = await deskPhoneService.UploadDeskphoneFile(importFile.AsFormFile());
                // An upload with no valid rows stops here, before any user lookup. The ?. in the
                // log means a null FailedEntries only leaves the count blank.
                if (result.SuccessfulEntries.Length == 0)
                {
                    logger.Error($"Uploaded file had no valid entries and a number of {result.FailedEntries?.Length} failed entries.");
                    return ErrorResult(Resources.Resources.ImportDeskPhones_UploadFileHasNoValidEntries);
                }

                // upload successfull - get user list and transform the response into page view model
                var users = await usersService.GetUsersAsync();
                var viewModel = BuildAssignViewModel(users, result);

                // open sub-dialog with upload was successfull and show next page
                logger.LogMethodLeaving(nameof(UploadDeskphonesFile));
                return View("_AssignUsersTab", viewModel);
            }
            catch (Exception ex)
            {
                logger.Error($"Failed UploadDeskphonesFile. Exception: {ex}");
                return ErrorResult(Resources.Resources.Common_ApplicationError);
            }
        }

        /// <summary>
        /// Users are sorted by Name, and each successful entry becomes a row whose Index is its
        /// position in SuccessfulEntries: three entries get 0, 1 and 2. The failure message is
        /// built only after the rows are added, because it checks those rows for
        /// NameResolutionFailed.
        /// </summary>
        private DeskPhonesImportAssignViewModel BuildAssignViewModel(System.Collections.Generic.IEnumerable<UserWebInfo> users, HardphoneUploadResult result)
        {
            var viewModel = new DeskPhonesImportAssignViewModel
            {
                Users = users.OrderBy(user => user.Name),
                DeskPhones = new System.Collections.Generic.List<ImportDeskPhoneViewModel>()
            };

            // handle successfull entries
            for (int i = 0; i < result.SuccessfulEntries.Length; i++)
            {
                viewModel.DeskPhones.Add(new ImportDeskPhoneViewModel()
                {
                    MacAddress = result.SuccessfulEntries[i].Mac,
                    UserId = result.SuccessfulEntries[i].UserId,
                    Index = i
                });
            }

            // handle failed upload entries, e.g.: empty, wrong format, duplicates
            // handle failed name resolutions
            BuildFailedUploadEntriesMessage(result, viewModel);

            return viewModel;
        }

        /// <summary>
        /// Combines two independent failure sources into one FailedEntriesMessage. If neither rows
        /// failed in the file nor name resolution failed, the property is left unset.
        /// </summary>
        private void BuildFailedUploadEntriesMessage(HardphoneUploadResult result, DeskPhonesImportAssignViewModel viewModel)
        {
            bool hasFileEntriesFailed = result.FailedEntries.Length != 0;
            bool hasNameResolutionFailed = viewModel.DeskPhones.Any(e => e.NameResolutionFailed);

            string failedNameResolutionMessage = Resources.Resources.ImportDeskPhones_AssignUsers_FailedNameResolutionMessage;

            if (hasFileEntriesFailed)
            {
                // show only the first 10 where the upload failed
                string entries = string.Join(", ", result.FailedEntries.Take(10));
                // With 12 failed entries, the first ten are joined by ", " and ", ..." is
                // appended. With exactly 10 there is no suffix.
                if (result.FailedEntries.Length > 10)
                {
                    entries += ", ...";
                }

                var message = string.Format(Resources.Resources.ImportDeskPhones_AssignUsers_FailedEntriesMessage, entries);
                // The two messages are joined with an HTML line break, so the view is expected to
                // render this text as markup.
                viewModel.FailedEntriesMessage = hasNameResolutionFailed
                    ? $"{message}<br/>{failedNameResolutionMessage}"
                    : message;
            }
            else if (hasNameResolutionFailed)
            {
                viewModel.FailedEntriesMessage = failedNameResolutionMessage;
            }
        }

        /// <summary>
        /// Saves the edited entries to api management domain
        /// </summary>
        /// <param name="entries">The deskphone entries.</param>
        /// <returns>ActionResult with message box or error main message</returns>
        [HttpPost]
        public async Task<ActionResult> AssignUsers(System.Collections.Generic.List<BaseDeskPhoneViewModel> entries)
        {
            logger.LogMethodEnter(nameof(AssignUsers));

            try
            {
                // The whole posted list goes to the service in one call. The AutoMapper
                // configuration decides which fields of each entry reach NewHardphone.
                NewHardphone[] newHardphones = mapper.Map<NewHardphone[]>(entries);
                var result = await deskPhoneService.AssignDeskphones(newHardphones);

                // map the result to a view model
                DeskPhonesImportResultViewModel model = mapper.Map<DeskPhonesImportResultViewModel>(result);

                logger.LogMethodLeaving(nameof(AssignUsers));
                return View("_ImportResult", model);
            }
            catch (Exception ex)
            {
                logger.Error($"Failed {nameof(AssignUsers)}. Exception: {ex}");
                // Any failure, during mapping, the service call or the result mapping, yields only
                // the generic application error.
                return ErrorResult(Resources.Resources.Common_ApplicationError);
            }
        }
    }
}
