/*
 * Manages the personal phonebook of the user selected in the session, who may be someone other
 * than the logged-in caller. Index builds a page model of action links, including import and
 * export on their own controllers. It then switches off every changing action unless the selected
 * user is the caller or the caller holds one of three write roles. The grid, the entry dialog, the
 * save and the deletes all pass the selected user's id to the phonebook service.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Services;
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class roles include the read-only ones so those callers can open and read the book; each
    /// action that changes entries narrows this to write roles or UserSelf.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRO, Models.RoleTypes.PersonalPhonebookAdminRW, Models.RoleTypes.PersonalPhonebookAdminRO, Models.RoleTypes.UserSelf)]
    public class PersonalPhonebookController : BaseController
    {
        private readonly IPersonalPhonebookService personalPhonebookService;
        /// <summary>
        /// Every service call uses the selected user, not ManagementSession.UserId; only
        /// SetActionPermissioning compares the two.
        /// </summary>
        private int CurrentUserId
        {
            get { return ManagementSession.SelectedUserId; }
        }

        public PersonalPhonebookController(IPersonalPhonebookService personalPhonebookService, IMapper mapper
		)
            : base(mapper)
        {
            this.personalPhonebookService = personalPhonebookService;
        }

        [HttpGet]
        public ActionResult Index()
        {
            logger.LogMethodEnter(nameof(Index));

            // Import and export live on other controllers, so their links take those controllers'
            // names.
            var importControllerName = GetControllerName<PersonalPhonebookImportController>();
            var exportControllerName = GetControllerName<PersonalPhonebookExportController>();
            // The grid reads with POST, which matches the HttpPost on GetPersonalPhonebookEntries.
            // Create and edit open the same dialog and are told apart by whether an id is passed.
            var model = new PersonalPhonebookPageViewModel()
            {
                ReadPhonebookEntriesAction = HttpPostActionInfo(nameof(GetPersonalPhonebookEntries)),
                CreatePhonebookEntryAction = HttpGetActionInfo(nameof(DisplayPhonebookEntryDialog)),
                EditPhonebookEntryAction = HttpGetActionInfo(nameof(DisplayPhonebookEntryDialog)),
                DeletePhonebookEntryAction = HttpPostActionInfo(nameof(DeletePhonebookEntry)),
                DeleteBulkPhonebookEntriesAction = HttpPostActionInfo(nameof(DeleteBulkPhonebookEntries)),
                OpenImportPhonebookAction = HttpGetActionInfo(nameof(PersonalPhonebookImportController.ImportPhonebookPopup), importControllerName),
                OpenExportPhonebookAction = HttpGetActionInfo(nameof(PersonalPhonebookExportController.ExportPhonebookPopup), exportControllerName),
                ImportPhonebookAction = HttpPostActionInfo(nameof(PersonalPhonebookImportController.Import), importControllerName),
                ExportPhonebookAction = HttpPostActionInfo(nameof(PersonalPhonebookExportController.Export), exportControllerName)
            };
            // This must run after all the links exist, because it only narrows the HasAccess each
            // link already has.
            SetActionPermissioning(model);

            var header = string.Format(Resources.Resources.PersonalPhonebook_HeaderText, ManagementSession.SelectedUsername);
            var result = CreateView(model, header, "PersonalPhonebook");
            logger.LogMethodLeaving(nameof(Index));
            return result;
        }

        private void SetActionPermissioning(PersonalPhonebookPageViewModel model)
        {
            // True when the caller is looking at their own book or holds one of the write roles.
            // For example, a UserAdminRO caller viewing another user's book gets false, and every
            // changing action below is switched off.
            bool isCurrentUserOrAdmin = CurrentUserId == ManagementSession.UserId || ManagementSession.RoleSet.HasAnyRoles(new string[3] { Models.RoleTypes.UserAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.PersonalPhonebookAdminRW });
            // The &= can only clear access, never grant it, so a link that was already denied
            // stays denied even for the owner. Export is gated the same way as the changing
            // actions, while the read link keeps its access.
            model.CreatePhonebookEntryAction.HasAccess &= isCurrentUserOrAdmin;
            model.EditPhonebookEntryAction.HasAccess &= isCurrentUserOrAdmin;
            model.DeletePhonebookEntryAction.HasAccess &= isCurrentUserOrAdmin;
            model.DeleteBulkPhonebookEntriesAction.HasAccess &= isCurrentUserOrAdmin;
            model.OpenImportPhonebookAction.HasAccess &= isCurrentUserOrAdmin;
            model.ImportPhonebookAction.HasAccess &= isCurrentUserOrAdmin;
            model.OpenExportPhonebookAction.HasAccess &= isCurrentUserOrAdmin;
            model.ExportPhonebookAction.HasAccess &= isCurrentUserOrAdmin;
        }

        [HttpPost]
        public async Task<ActionResult> GetPersonalPhonebookEntries([DataSourceRequest] DataSourceRequest request)
        {
            return await GridReadAction(async () =>
            {
                var entries = await personalPhonebookService.GetPersonalPhonebookEntries(CurrentUserId);
                return Mapper.Map<IEnumerable<PersonalPhonebookEntryViewModel>>(entries);
            }, request);
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.PersonalPhonebookAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> DisplayPhonebookEntryDialog(int? id)
        {
            return await PopupOpenAction(async () =>
            {
                var entry = new PersonalPhonebookEntryViewModel();
                // Without an id the dialog gets an empty entry for creating; with one, the entry
                // is loaded from the selected user's book and mapped for editing.
                if (id.HasValue)
                {
                    var result = await personalPhonebookService.GetPhonebookEntry((int)id, CurrentUserId);
                    entry = Mapper.Map<PersonalPhonebookEntryViewModel>(result);
                }
                return entry;
            }
                , nameof(SavePersonalPhonebookEntry));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.PersonalPhonebookAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> SavePersonalPhonebookEntry(PersonalPhonebookEntryViewModel model)
        {
            // The failure text is chosen from EditMode before the work runs, so it names edit or
            // create to match the branch that is taken.
            return await JsonResultAction(async () =>
            {
                var entry = Mapper.Map<PersonalPhonebookEntry>(model);
                string successMessage;
                if (model.EditMode)
                {
                    // Edit mode needs an Id, because a null Id makes Id.Value throw
                    // InvalidOperationException inside the wrapper.
                    await personalPhonebookService.EditPhonebookEntry(model.Id.Value, CurrentUserId, entry);
                    successMessage = string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.Personal_Phonebook_Entry, model.Name);
                }
                else
                {
                    await personalPhonebookService.CreatePhonebookEntry(CurrentUserId, entry);
                    successMessage = string.Format(Resources.Resources.Common_SuccessfullyCreated, Resources.Resources.Personal_Phonebook_Entry, model.Name);
                }

                return SuccessfullOperation(successMessage);
            }, model.EditMode ?
                string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Personal_Phonebook_Entry) :
                string.Format(Resources.Resources.Common_UnsuccessfullCreate, Resources.Resources.Personal_Phonebook_Entry));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.PersonalPhonebookAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> DeletePhonebookEntry(int id)
        {
            return await JsonResultAction(async () =>
            {
                // The entry id is passed together with the selected user's id.
                await personalPhonebookService.DeletePhonebookEntry(id, CurrentUserId);
                return SuccessfullOperation(Resources.Resources.PersonalPhonebook_Removal_Message);
            }, Resources.Resources.PersonalPhonebook_Removal_Error);
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.PersonalPhonebookAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> DeleteBulkPhonebookEntries(List<int> ids)
        {
            return await JsonResultAction(async () =>
            {
                // The posted ids are handed on unchanged, together with the selected user's id.
                await personalPhonebookService.DeletePhonebookEntries(ids, CurrentUserId);
                return SuccessfullOperation(Resources.Resources.PersonalPhonebook_BulkRemoval_Message);
            }, Resources.Resources.PersonalPhonebook_BulkRemoval_Error);
        }

        /// <summary>
        /// One logger shared by all instances, used for the enter and leave entries of Index.
        /// </summary>
        private static readonly ILogger logger = IpPbx.UC.Logging.LogManager.GetLogger(typeof(PersonalPhonebookController));
    }
}
