/*
 * Serves the relationships between a principal and other users and groups: a grid read, a popup
 * for adding or editing one relationship, and posts that delete or edit it. Each action builds a
 * new RelationshipsDataProvider for the principal id, and for the principal type where known. The
 * provider works out which relation ids to delete and which creation parameters to use; the
 * controller then calls the relationships service once per item, in sequence. Posts log entry and
 * exit and turn any exception into ErrorResult or a popup error with a resource message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.DataProviders;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.ManagementAPI.Services;
using Kendo.Mvc.UI;

namespace IpPbx.UC.Portal.Controllers
{
    public abstract class BasePrincipalRelationshipsController : BaseController
    {
        private static ILogger logger = LogManager.GetLogger(typeof(BasePrincipalRelationshipsController));
        private readonly IPrincipalRelationshipsService relationshipsService;
        private readonly IUsersService usersService;
        private readonly IGroupsService groupsService;

        protected BasePrincipalRelationshipsController(IPrincipalRelationshipsService relationshipsService, IUsersService usersService, IGroupsService groupsService, IMapper mapper) : base(mapper)
        {
            this.relationshipsService = relationshipsService;
            this.usersService = usersService;
            this.groupsService = groupsService;
        }

        /// <summary>
        /// Builds the provider without a principal type, unlike the other actions.
        /// </summary>
        public async Task<ActionResult> GetRelationships([DataSourceRequest] DataSourceRequest request, int id)
        {
            return await GridReadAction<RelationshipViewModel>(async () =>
            {
                var dataProvider = new RelationshipsDataProvider(relationshipsService, id, mapper);
                return await dataProvider.GetRelationshipViewModelList();
            }, request);
        }

        [HttpPost]
        public virtual async Task<ActionResult> DeleteRelationship(EditRelationshipViewModel editRelationshipViewModel)
        {
            try
            {
                #region Logging
                logger.LogMethodEnter("DeleteRelationship");
                #endregion

                var dataProvider = new RelationshipsDataProvider(relationshipsService, editRelationshipViewModel.PrincipalId, editRelationshipViewModel.PrincipalType, mapper);

                // One relationship in the view can stand for several relation ids, and each is
                // deleted by its own service call. If one call fails, the deletions before it stay
                // done while the caller gets the error message.
                var relationsIds = await dataProvider.GetRelationIds(editRelationshipViewModel.Relationship);
                foreach (var relationsId in relationsIds)
                {
                    await relationshipsService.DeleteRelationAsync(relationsId);
                }

                #region Logging
                logger.LogMethodLeaving("DeleteRelationship");
                #endregion

                return SuccessfullOperation(Resources.Resources.EditUser_UpdateRelationSuccessful);
            }
            catch (Exception ex)
            {
                logger.Error("Failed DeleteRelationship.", ex);
                return ErrorResult(Resources.Resources.EditUser_UpdateRelationUnsuccessful);
            }
        }

        [HttpPost]
        public virtual async Task<ActionResult> EditRelationship(EditRelationshipViewModel editRelationshipViewModel)
        {
            #region Logging
            logger.LogMethodEnter("EditRelationship");
            #endregion

            try
            {
                var relationshipsDataProvider = new RelationshipsDataProvider(relationshipsService, editRelationshipViewModel.PrincipalId, editRelationshipViewModel.PrincipalType, mapper);

                // Deletions run first and GetRelationsToCreate is called only after they finish. A
                // failure in either loop leaves the changes already made in place, since nothing
                // here undoes them.
                var relationsIdsToDelete = await relationshipsDataProvider.GetRelationsToDelete(editRelationshipViewModel.Relationship);
                foreach (var relationsId in relationsIdsToDelete)
                {
                    await relationshipsService.DeleteRelationAsync(relationsId);
                }

                var relationsToCreate = await relationshipsDataProvider.GetRelationsToCreate(editRelationshipViewModel.Relationship);

                foreach (var signalRelationParameter in relationsToCreate)
                {
                    await relationshipsService.CreateRelationAsync(signalRelationParameter);
                }

                #region Logging
                logger.LogMethodLeaving("EditRelationship");
                #endregion

                return SuccessfullOperation(Resources.Resources.EditUser_UpdateRelationSuccessful);
            }
            catch (Exception ex)
            {
                logger.Error("Failed EditRelationship.", ex);
                return ErrorResult(Resources.Resources.EditUser_UpdateRelationUnsuccessful);
            }
        }

        /// <summary>
        /// Prepares the add/edit popup. It loads all users (with a true argument), the groups
        /// mapped to GroupInfo, and the principal's existing relationships.
        /// </summary>
        [HttpPost]
        public virtual async Task<ActionResult> AddRelationship(int principalId, RelationshipViewModel editedRelation, PrincipalType principalType)
        {
            #region Logging
            logger.LogMethodEnter("AddRelationship");
            #endregion

            try
            {
                var relationshipsDataProvider = new RelationshipsDataProvider(relationshipsService, principalId, principalType, mapper);

                var users = await usersService.GetUsersAsync(true);
                var groups = mapper.Map<IEnumerable<GroupInfo>>(await groupsService.GetGroupsAsync());
                var relationships = await relationshipsService.GetRelationshipsAsync(principalId);

                // Drops every candidate whose Id equals principalId, so the principal cannot
                // relate to itself. Only Id is compared, so a user or group with the same Id but a
                // different name is dropped as well.
                var availableRelations = relationshipsDataProvider.GetAllUsersAndGroups(users, groups)
                    .Where(p => !(p.Id == principalId))
                    .ToList();

                // In edit mode the only choice offered is the current selection, matched on both
                // Id and Name. If nothing matches, Values holds a single null entry.
                if (editedRelation.EditMode)
                {
                    var relatedRelation = availableRelations.FirstOrDefault(u => u.Id == editedRelation.Selection.Id && u.Name == editedRelation.Selection.Name);
                    editedRelation.Values = new List<Principal> {relatedRelation};
                }
                else
                {
                    // New relationships offer only candidates left after
                    // GetAvailableUsersAndGroups checks them against existing relationships. Both
                    // the signal and status message options start as true.
                    availableRelations = relationshipsDataProvider.GetAvailableUsersAndGroups(availableRelations, relationships);
                    editedRelation.Values = availableRelations;
                    editedRelation.SignalIncommingCalls = true;
                    editedRelation.SendStatusMessages = true;
                }

                var viewModel = new EditRelationshipViewModel
                {
                    Relationship = editedRelation,
                    PrincipalId = principalId,
                    PrincipalType = principalType,
                    PrincipalRelationshipsController = GetCalledControllerName()
                };

                #region Logging
                logger.LogMethodLeaving("AddRelationship");
                #endregion

                // Returns the shared _AddRelationship partial view; failures give a popup error
                // with the formatted unsuccessful-open message.
                return PartialView("~/Views/Shared/_AddRelationship.cshtml", viewModel);
            }
            catch (Exception ex)
            {
                logger.Error("Failed AddRelationship.", ex);
                return OpenPopupErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullOpen, Resources.Resources.Common_Page));
            }
        }
    }
}
