/*
 * Manages secretariate relations between the user selected in the session and partner users
 * through ISecretariateService: listing them in a grid, offering candidate partners, building edit
 * models, and creating, editing or deleting relations. The tab, the edit view and the partial all
 * start from a relation mapped by AutoMapper. Manager and secretariate names are then filled in
 * from the relation type, followed by skin options whose labels need those names. Saving chooses
 * create or edit from the posted IsNewRelation flag, and any warnings the service returns are
 * localized into the success response.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.UserDataProviders.Secretariate;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW)]
    public class SecretariateController : BaseController
    {
        private readonly ISecretariateService secretariateService;
        private readonly IUsersService usersService;

        /// <summary>
        /// Each access reads ManagementSession afresh; the controller caches neither value.
        /// </summary>
        private int CurrentUserId => ManagementSession.SelectedUserId;
        private string CurrentUserName => ManagementSession.SelectedUsername;

        public SecretariateController(ISecretariateService secretariateService, IUsersService usersService, IMapper mapper) : base(mapper)
        {
            this.secretariateService = secretariateService;
            this.usersService = usersService;
        }

        [HttpPost]
        public async Task<ActionResult> GetRelations([DataSourceRequest] DataSourceRequest request, string relationType)
        {
            return await GridReadAction<SecretariateRelationRowViewModel>(async () =>
            {
                var relations = await secretariateService.GetRelations(CurrentUserId, relationType);
                return Mapper.Map<IEnumerable<SecretariateRelationRowViewModel>>(relations);
            }, request, nameof(GetRelations));
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> OpenAddRelationPopup(string relationType)
        {
            return await PopupOpenAction(async () =>
            {
                // Candidate partners are all users from GetUsersAsync(false) minus the ids from
                // GetExcludedUsersIds, so neither the selected user nor anyone already related to
                // them in either role is offered. The filter calls List.Contains for each user, a
                // linear scan of the excluded list.
                var users = await usersService.GetUsersAsync(false);
                var excludedUserIds = await GetExcludedUsersIds();
                var viewModel = new SecretariatePartnersViewModel
                {
                    AvailablePartners = users.Where(sel => !excludedUserIds.Contains(sel.UserID))
                                    .Select(user => new SecretariatePartnerViewModel
                                    {
                                        PartnerUserId = user.UserID,
                                        PartnerUserName = user.Name,
                                        InternalNumber = user.InternalVoiceNumber
                                    }),
                    RelationType = relationType
                };
                return viewModel;
            }, "SecretariateRelationWizard", null, nameof(OpenAddRelationPopup));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> SaveRelation(SecretariateRelationEditViewModel model)
        {
            return await JsonResultAction(async () =>
            {
                var mappedRelation = Mapper.Map<SecretariateRelation>(model);
                // IsNewRelation picks CreateRelation or EditRelation, and the same flag below
                // picks the create or edit failure text handed to JsonResultAction.
                SecretariateOperationResult result = model.IsNewRelation ? await secretariateService.CreateRelation(CurrentUserId, mappedRelation) : await secretariateService.EditRelation(CurrentUserId, mappedRelation);
                return GetSaveRelationMessage(result, model.PartnerUserName, model.IsNewRelation);
            }, model.IsNewRelation ? string.Format(Resources.Resources.Common_UnsuccessfullCreate, Resources.Resources.Secretariate_Relation) : string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Secretariate_Relation), nameof(SaveRelation));
        }

        private JsonResult GetSaveRelationMessage(SecretariateOperationResult result, string partnerUserName, bool isNewRelation)
        {
            var successMessage = isNewRelation ? string.Format(Resources.Resources.Secretariate_SuccessfullyCreated, CurrentUserName, partnerUserName) : string.Format(Resources.Resources.Secretariate_SuccessfullyEdited, CurrentUserName, partnerUserName);
            // With no warnings a plain success is returned. Otherwise each warning is localized
            // through SecretariateWarning and sent along with the same success message, so
            // warnings never turn a save into a failure.
            if (!result.WarningMessages.Any())
            {
                return SuccessfullOperation(successMessage);
            }
            var warning = new SecretariateWarning();
            return SuccessResult(result.WarningMessages.Select(sel => warning.Localize(sel)), successMessage);
        }

        private async Task<List<int>> GetExcludedUsersIds()
        {
            // The selected user is excluded first, so they are never offered as their own partner.
            var excludedUsersIds = new List<int> { CurrentUserId };
            var managerRelations = await secretariateService.GetRelations(CurrentUserId, SecretariateRelationType.Manager);
            var secretariatePerson = await secretariateService.GetRelations(CurrentUserId, SecretariateRelationType.Secretariate);
            // A partner related in both roles is added twice; duplicates do no harm because the
            // list is only checked with Contains.
            managerRelations.ToList().ForEach(rel => excludedUsersIds.Add(rel.PartnerUserId));
            secretariatePerson.ToList().ForEach(rel => excludedUsersIds.Add(rel.PartnerUserId));
            return excludedUsersIds;
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> GetRelationInfo(int partnerUserId, string relationType)
        {
            var relation = await secretariateService.GetRelationInfo(CurrentUserId, partnerUserId, relationType);
            // Passing true marks the model as new and switches on the default forwarding and
            // signaling options, so the returned tab starts as a new relation with those defaults
            // set.
            var resultModel = GetSecretariateEditModel(relation, true);
            return PartialView("_SecretariateRelationTab", resultModel);
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> EditRelation(int partnerUserId)
        {
            return await ViewRetrieveAction(async () =>
            {
                var relation = await secretariateService.GetRelation(CurrentUserId, partnerUserId);
                // Passing false keeps the mapped values, so an existing relation is shown with its
                // stored forwarding and signaling options.
                var resultModel = GetSecretariateEditModel(relation, false);
                return CreateView(resultModel, Resources.Resources.Secretariate_Edit_Title, "_EditSecretariateRelation");
            }, nameof(EditRelation));
        }

        private SecretariateRelationEditViewModel GetSecretariateEditModel(SecretariateRelation secretariateRelation, bool isNewRelation)
        {
            var model = Mapper.Map<SecretariateRelationEditViewModel>(secretariateRelation);
            // The save action is attached here; GetRelation builds its partial without this step
            // and without the new-relation defaults.
            model.SaveRelationAction = HttpPostActionInfo(nameof(SaveRelation));
            // Names must be filled in before PopulateSkinSettings runs, because it passes
            // ManagerName and SecretariateName into the localized skin option labels.
            PopulateRelationUserNames(model);
            PopulateSkinSettings(model);
            if (isNewRelation)
            {
                model.IsNewRelation = true;
                model.UnconditionalAndNoReplyCallForwarding = true;
                model.NoReplyCallForwarding = true;
                model.MutualSignaling = true;
            }
            return model;
        }

        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> GetRelation(int partnerUserId)
        {
            var relation = await secretariateService.GetRelation(CurrentUserId, partnerUserId);
            var mappedRelation = Mapper.Map<SecretariateRelationEditViewModel>(relation);
            PopulateRelationUserNames(mappedRelation);
            PopulateSkinSettings(mappedRelation);
            return PartialView("_SecretariateRelationTab", mappedRelation);
        }

        private void PopulateRelationUserNames(SecretariateRelationEditViewModel model)
        {
            // For a Manager relation the selected user is the manager and the partner is the
            // secretariate; Secretariate reverses this. Any other relation type leaves both names
            // as mapped.
            if (model.RelationType == SecretariateRelationType.Manager)
            {
                model.ManagerName = CurrentUserName;
                model.SecretariateName = model.PartnerUserName;
            }

            if (model.RelationType == SecretariateRelationType.Secretariate)
            {
                model.ManagerName = model.PartnerUserName;
                model.SecretariateName = CurrentUserName;
            }
        }

        private void PopulateSkinSettings(SecretariateRelationEditViewModel model)
        {
            // When skin options are hidden, the shared skin is set to the secretariate's selected
            // skin and no option list is built. SkinSettings must be non-null after mapping.
            if (!model.SkinSettings.DisplaySkinOptions)
            {
                model.SkinSettings.SharedSkin = model.SkinSettings.SecretariateSelectedSkin;
                return;
            }
            var settingsOptions = new SecretariateSkinSettingsOption(model.ManagerName, model.SecretariateName);
            // The three option values are fixed strings; only their labels are localized, with the
            // manager and secretariate names supplied to SecretariateSkinSettingsOption.
            model.SkinSettings.SkinOptions = new List<Models.Shared.LocalizedEnum<string>>
            {
                new Models.Shared.LocalizedEnum<string>() { Value = "Unchanged", Label = settingsOptions.Localize("Unchanged") },
                new Models.Shared.LocalizedEnum<string>() { Value = "TransferToSecretariate", Label = settingsOptions.Localize("TransferToSecretariate") },
                new Models.Shared.LocalizedEnum<string>() { Value = "TransferToManager", Label = settingsOptions.Localize("TransferToManager") }
            };
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> DeleteRelation(int partnerUserId, string partnerUserName)
        {
            return await JsonResultAction(async () =>
            {
                // partnerUserName is used only in the success and failure messages; the deletion
                // itself is keyed by the two user ids.
                await secretariateService.DeleteRelation(CurrentUserId, partnerUserId);
                return SuccessfullOperation(string.Format(Resources.Resources.EditUser_Secretariate_RemoveRelation, partnerUserName));
            }, string.Format(Resources.Resources.EditUser_Secretariate_RemoveRelationError, partnerUserName), nameof(DeleteRelation));
        }
    }
}
