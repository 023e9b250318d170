/*
 * Serves the phonebook admin page, its create and edit popups, the Kendo grid reads behind it, and
 * two picker popups that list either the global phonebook or the selected user's own numbers.
 * Index gives the page a set of action descriptors. Through them the client posts create, edit and
 * delete requests back to this controller and sends import and export requests to
 * PhoneBookImportController and PhoneBookExportController. Each write action hands a mapped
 * PhonebookViewModel or ids to the management service, logs any exception, and answers with a
 * localized success or error result instead of letting the exception escape. The picker and
 * own-number reads depend on ManagementSession.SelectedUserId being set for the session.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.PhoneBook;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Parsers;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// UserSelf appears only in this class-level list. Actions with their own AuthorizeRole lists
    /// name phonebook admin roles only, while the picker popups and their reads carry no list of
    /// their own.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("PhonebookAdminRO", "PhonebookAdminRW", "UserSelf")]
    public class PhoneBookController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(PhoneBookController));

        private readonly IPhoneBookService phoneBookService;
        private readonly IUserNumbersService userNumbersService;

        public PhoneBookController(IPhoneBookService phoneBookService, IUserNumbersService userNumbersService, IMapper mapper) : base(mapper)
        {
            this.phoneBookService = phoneBookService;
            this.userNumbersService = userNumbersService;
        }

        [AuthorizeRole("PhonebookAdminRO", "PhonebookAdminRW")]
        public ActionResult Index()
        {
            logger.LogMethodEnter("Index");

            // Entries that open a popup are built with HttpGetActionInfo and entries that submit
            // are built with HttpPostActionInfo, matching the [HttpPost] attributes on the
            // targets. The import and export entries name the other controllers by string literal,
            // so renaming those actions means changing these literals too.
            PhoneBookPageViewModel model = new PhoneBookPageViewModel
            {
                OpenCreatePhonebookAction = HttpGetActionInfo(action: nameof(CreatePhoneBookItemPopup)),
                CreatePhonebookAction = HttpPostActionInfo(action: nameof(CreatePhoneBookItem)),
                OpenEditPhonebookAction = HttpGetActionInfo(action: nameof(EditPhoneBookItemPopup)),
                EditPhonebookAction = HttpPostActionInfo(action: nameof(EditPhonebookEntry)),
                DeletePhonebookAction = HttpPostActionInfo(action: nameof(DeletePhonebookEntry)),
                DeleteMultiplePhonebookAction = HttpPostActionInfo(action: nameof(DeleteBulkPhonebookEntries)),
                OpenExportPhonebookAction = HttpGetActionInfo("ExportPhoneBookPopup", "PhoneBookExport"),
                ExportPhonebookAction = HttpPostActionInfo(action: "Export", controller: "PhoneBookExport"),
                OpenImportPhonebookAction = HttpGetActionInfo("ImportPhoneBookPopup", "PhoneBookImport"),
                ImportPhonebookAction = HttpPostActionInfo(action: "Import", controller: "PhoneBookImport"),
            };

            ActionResult result = this.CreateView(viewModel: model, headlineText: Resources.Resources.Phonebook_Headline, mainPage: "PhoneBook");

            logger.LogMethodLeaving("Index");

            return result;
        }

        [AuthorizeRole("PhonebookAdminRW")]
        public ActionResult CreatePhoneBookItemPopup()
        {
            logger.LogMethodEnter("CreatePhoneBookItemPopup");            

            try
            {
                // ShowInPhonebook starts true, so the new-entry form opens with the entry marked
                // visible; the user can clear it before saving.
                PhonebookViewModel model = new PhonebookViewModel
                {
                    ShowInPhonebook = true
                };

                logger.LogMethodLeaving("CreatePhoneBookItemPopup");

                return View("CreatePhoneBookEntry", model);
            }
            catch (Exception ex)
            {
                logger.Error("CreatePhoneBookItemPopup", ex);
                return OpenPopupErrorResult();
            }
        }

        [AuthorizeRole("PhonebookAdminRW")]
        public async Task<ActionResult> EditPhoneBookItemPopup(int id)
        {
            logger.LogMethodEnter("EditPhoneBookItemPopup");

            try
            {
                // The entry is loaded by id and mapped to the same view model the create form
                // uses, so the edit form opens with the stored values. A failing lookup falls into
                // the catch and yields the popup error result.
                var item = await phoneBookService.GetPhoneBookItemById(id);
                var model = mapper.Map<PhonebookViewModel>(item);

                logger.LogMethodLeaving("EditPhoneBookItemPopup");

                return View("EditPhoneBookEntry", model);
            }
            catch (Exception ex)
            {
                logger.Error("EditPhoneBookItemPopup", ex);
                return OpenPopupErrorResult();
            }
        }

        public ActionResult InitializePhonebookSelector()
        {
            logger.LogMethodEnter("InitializePhonebookSelector");

            try
            {
                // The picker's read URL points at GetPhonebookPopupEntries with no route values,
                // because that read takes the user from the session.
                PhonebookPopupViewModel model = GetPhonebookPopupViewModel(action: nameof(GetPhonebookPopupEntries));

                ViewResult result = View("PhonebookPopup", model);

                logger.LogMethodLeaving("InitializePhonebookSelector");

                return result;
            }
            catch (Exception ex)
            {
                logger.Error("InitializePhonebookSelector", ex);
                return OpenPopupErrorResult();
            }
        }

        public ActionResult InitializeOwnNumbersPopup()
        {
            logger.LogMethodEnter("InitializeOwnNumbersPopup");

            try
            {
                // The userId route value is sent with every read request.
                // GetOwnNumbersPopupEntries has a non-nullable int userId parameter, which MVC
                // cannot bind without it.
                PhonebookPopupViewModel model = GetPhonebookPopupViewModel(action: nameof(GetOwnNumbersPopupEntries),
                    routeValues: new { userId = ManagementSession.SelectedUserId });

                ViewResult result = View("PhonebookPopup", model);

                logger.LogMethodLeaving("InitializeOwnNumbersPopup");

                return result;
            }
            catch (Exception ex)
            {
                logger.Error("InitializeOwnNumbersPopup", ex);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// Shared by both pickers: only the read URL differs. IsAdminUser is taken from
        /// IsLoggedInUserAdminRole at the moment the popup opens.
        /// </summary>
        private PhonebookPopupViewModel GetPhonebookPopupViewModel(string action, object routeValues = null)
        {
            return new PhonebookPopupViewModel
            {
                ReadAction = HttpGetActionInfo(action, null, routeValues),
                IsAdminUser = IsLoggedInUserAdminRole()
            };
        }

        [AuthorizeRole("PhonebookAdminRO", "PhonebookAdminRW")]
        public async Task<ActionResult> GetPhonebookEntries([DataSourceRequest] DataSourceRequest request)
        {
            // Loads the whole phonebook and maps it, handing the Kendo request to GridReadAction
            // together with this loader. The export controller fetches entries with the same 1 and
            // int.MaxValue arguments.
            return await GridReadAction<PhonebookViewModel>(async () =>
            {
                var listToModel = await phoneBookService.GetPhonebookItems(1, int.MaxValue);
                return mapper.Map<IEnumerable<PhonebookViewModel>>(listToModel);
            }, request, logName: "GetPhonebookEntries");
        }

        public async Task<ActionResult> GetPhonebookPopupEntries([DataSourceRequest] DataSourceRequest request)
        {
            return await GridReadAction<GlobalPhonebookEntryViewModel>(async () =>
            {
                // The admin flag goes to GetUserPhonebook, so admin and non-admin callers can get
                // different lists for the same selected user. Only the GlobalPhonebook part of the
                // result is mapped and shown.
                bool isAdminUser = IsLoggedInUserAdminRole();
                var userPhonebook = await phoneBookService.GetUserPhonebook(ManagementSession.SelectedUserId, isAdminUser);

                return mapper.Map<IEnumerable<GlobalPhonebookEntryViewModel>>(userPhonebook.GlobalPhonebook);
            }, request, logName: "GetPhonebookPopupEntries");
        }

        public async Task<ActionResult> GetOwnNumbersPopupEntries([DataSourceRequest] DataSourceRequest request, int userId)
        {
            return await GridReadAction<GlobalPhonebookEntryViewModel>(async () =>
            {
                var numbersToModel = await userNumbersService.GetOwnNumbersAsync(ManagementSession.SelectedUserId);

                // Each own number becomes a read-only row: Owner is the name, InternalNumber is
                // the number, and the description is the public number plus an alternative-number
                // marker. ShowInPhonebook and Editable are false, and the status is fixed to
                // Unknown.
                return numbersToModel.Select(number => new GlobalPhonebookEntryViewModel
                {
                    Name = number.Owner,
                    Number = number.InternalNumber,
                    Description = FillOwnNumberDescription(number),
                    ShowInPhonebook = false,
                    Editable = false,
                    UserStatus = AvailabilityStatus.Unknown.ToString()
                });
            }, request, logName: "GetOwnNumbersPopupEntries");
        }

        [HttpPost]
        [AuthorizeRole("PhonebookAdminRW")]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> CreatePhoneBookItem(PhonebookViewModel model)
        {
            logger.LogMethodEnter("CreatePhoneBookItem");

            try
            {
                // The view model is mapped to the management API's GlobalPhoneBookItemInfo. Create
                // is awaited, so a service failure reaches the catch and yields the create-error
                // message rather than the success one.
                var itemToSave = mapper.Map<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.GlobalPhoneBookItemInfo>(model);

                await phoneBookService.Create(itemToSave);

                logger.LogMethodLeaving("CreatePhoneBookItem");

                // The entry type and model.Name are formatted into the shared "created" message.
                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyCreated, Resources.Resources.PhoneBook_Entry, model.Name));

            }
            catch (Exception ex)
            {
                // The full exception text goes to the log; the client only sees the generic
                // create-error message.
                logger.ErrorFormat("Failed CreatePhoneBookItem. Exception: {0}", ex.ToString());
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullCreate, Resources.Resources.PhoneBook_Entry));
            }
        }

        [HttpPost]
        [AuthorizeRole("PhonebookAdminRW")]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> DeletePhonebookEntry(int id)
        {
            logger.LogMethodEnter("DeletePhonebookEntry");

            try
            {
                // Any exception from the service is turned by the catch into the removal error
                // message.
                await phoneBookService.DeletePhonebookEntry(id);

                logger.LogMethodLeaving("DeletePhonebookEntry");

                return SuccessfullOperation(Resources.Resources.PhonebookEntry_Removal_Message);
            }
            catch (Exception ex)
            {
                logger.Error("DeletePhonebookEntry", ex);
                return ErrorResult(Resources.Resources.PhonebookEntry_Removal_Error);
            }
        }

        [HttpPost]
        [AuthorizeRole("PhonebookAdminRW")]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> DeleteBulkPhonebookEntries(List<int> ids)
        {
            logger.LogMethodEnter("DeleteBulkPhonebookEntries");

            try
            {
                // The ids list is passed to the service unchanged, with no local check for a null
                // or empty list. Failures come back as the generic API error, not as a
                // delete-specific text.
                await phoneBookService.DeletePhonebookEntries(ids);

                logger.LogMethodLeaving("DeleteBulkPhonebookEntries");

                return SuccessfullOperation(Resources.Resources.PhonebookEntries_BulkRemoval_Message);
            }
            catch (Exception ex)
            {
                logger.Error("DeleteBulkPhonebookEntries", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        [HttpPost]
        [AuthorizeRole("PhonebookAdminRW")]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> EditPhonebookEntry(PhonebookViewModel model)
        {
            logger.LogMethodEnter("EditPhonebookEntry");

            try
            {
                // Editing needs an existing id. Throwing here lands in the catch below, so a
                // request without an id gets the normal edit-error result and never reaches the
                // service.
                if (!model.Id.HasValue)
                {
                    throw new ArgumentException("The model id does not have a value.");
                }

                var itemToUpdate = mapper.Map<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.GlobalPhoneBookItemInfo>(model);
                // Uses the same mapping as create, but sends the item to UpdatePhoneBookItem.
                await phoneBookService.UpdatePhoneBookItem(itemToUpdate);

                logger.LogMethodLeaving("EditPhonebookEntry");

                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.PhoneBook_Entry, model.Name));
            }
            catch (Exception ex)
            {
                logger.Error("Failed to update the Phonebook entry.", ex);

                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.PhoneBook_Entry));
            }
        }

        /// <summary>
        /// Returns a bare true or false as JSON. AllowGet lets it answer GET requests, which MVC's
        /// JsonResult refuses by default. The id is forwarded as given, null included.
        /// </summary>
        [AuthorizeRole("PhonebookAdminRW")]
        public async Task<JsonResult> IsNameUnique(string name, int? id)
        {
            try
            {
                logger.LogMethodEnter("IsNameUnique");

                var isUnique = await phoneBookService.IsNameUnique(name, id);

                logger.LogMethodLeaving("IsNameUnique");

                return Json(isUnique, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                logger.Error("IsNameUnique", ex);

                // ErrorResult must yield a JsonResult here to match the method's return type.
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Example: PublicNumber "0301234" with Type "Substituted" gives "0301234" followed by the
        /// alternative-number text. Any other type gives just "0301234", and a null PublicNumber
        /// with "Substituted" gives only the text. The type comparison is exact and case-sensitive.
        /// </summary>
        private string FillOwnNumberDescription(ManagementAPI.Client.Models.UserDomain.Number number)
        {
            string type = number.Type.Equals("Substituted")
                ? Resources.Resources.Phonebook_AlternativeNumber
                : string.Empty;
            return (number.PublicNumber ?? string.Empty) + type;
        }
    }
}
