/*
 * Serves the group administration pages: a grid of groups, a popup and post for creating a group
 * with optional relationships, an edit page and post, single and bulk deletion, and a
 * name-uniqueness check. Actions call the injected groups, users and numbers services and turn
 * their entities into view models through the base controller's mapper. Relationship work goes
 * through a relationships service taken from the groups service in the constructor, with a
 * RelationshipsDataProvider built for the group id on each call. Full-page GET actions log and
 * rethrow on failure, while popups and posts log and return an error result.
 */
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.DataProviders;
using IpPbx.UC.Portal.ErrorHandlers;
using IpPbx.UC.Portal.Extensions;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Models.Groups;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Either GroupRW or GroupRO passes the class-level check; actions that change data carry an
    /// extra GroupRW-only attribute, and Index, GetGroups and the EditGroup GET carry none.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("GroupRW", "GroupRO")]
	public class GroupsController : BaseController
	{
        private readonly IGroupsService groupsService;
        private readonly IUsersService usersService;
        private readonly INumbersService numbersService;
        private readonly IPrincipalRelationshipsService relationshipsService;
        /// <summary>
        /// Static, so every controller instance writes to one logger.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(GroupsController));

        public GroupsController(AutoMapper.IMapper mapper, IGroupsService groupsService,
                              IUsersService usersService, INumbersService numbersService) : base(mapper)
        {
            this.groupsService = groupsService;
            this.usersService = usersService;
            this.numbersService = numbersService;
            // The relationships service comes from the groups service; the null-conditional leaves
            // it null when groupsService is null, and every relationship helper below would then
            // get that null.
            relationshipsService = groupsService?.GetRelationshipsService();
        }

		public ActionResult Index()
        {
            logger.LogMethodEnter(nameof(Index));
            try
            {
                // Action descriptors the list view uses to wire its buttons; the two delete
                // entries are POST descriptors to match the [HttpPost] attributes on DeleteGroup
                // and DeleteBulkGroups.
                var viewModel = new GroupsListViewModel()
                {
                    CreateAction = HttpGetActionInfo("CreateGroupPopup"),
                    EditAction = HttpGetActionInfo("EditGroup"),
                    DeleteAction = HttpPostActionInfo("DeleteGroup"),
                    DeleteBulkAction = HttpPostActionInfo("DeleteBulkGroups")
                };

                var result = CreateView(viewModel, Resources.Resources.Groups_Title, "Groups");

                logger.LogMethodLeaving(nameof(Index));
                return result;
            }
            catch (System.Exception ex)
            {
                logger.Error("Failed Groups.Index", ex);
                // Rethrown rather than turned into an error result, because this action renders a
                // whole page.
                throw;
            }
        }
        
        [AuthorizeRole("GroupRW")]
        public async Task<ActionResult> CreateGroupPopup()
        {
            logger.LogMethodEnter(nameof(CreateGroupPopup));
            try
            {
                var users = await usersService.GetUsersAsync(true);
                // A new group starts visible in the phonebook, with every mapped user available
                // sorted by user name, no relationships, and AddRelationshipAction pointing at the
                // action that renders one relationship row.
                var model = new CreateGroupViewModel()
                {
                    ShowInPhonebook = true,
                    AvailableUsers = mapper.Map<IEnumerable<Models.Groups.GroupMembershipViewModel>>(users)
                                                .OrderBy(user => user.UserName).ToList(),
                    Relationships = new List<RelationshipViewModel>(),
                    AddRelationshipAction = HttpGetActionInfo("AddRelationshipOnGroupCreation")
                };
                
                // Runs after the mapping above because it narrows the already mapped
                // AvailableUsers list; its null check covers a model with no assigned users.
                FilterConferenceUsers(model, users);
                // Fills the model with the next free number before the popup is shown.
                await numbersService.PopulateNextFreeNumber(model);
                logger.LogMethodLeaving(nameof(CreateGroupPopup));
                return View("CreateGroup", model);
            }
            catch (System.Exception ex)
            {
                logger.Error(nameof(CreateGroupPopup), ex);
                // Failures give a popup error result instead of an exception, so the calling page
                // stays usable.
                return OpenPopupErrorResult();
            }
        }

		[HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("GroupRW")]
        public async Task<ActionResult> CreateGroup(CreateGroupViewModel model)
        {
            try
            {
                logger.LogMethodEnter(nameof(CreateGroup));
                var modelRes = mapper.Map<CreateGroupModel>(model);
                // The group is created first because relationships need its returned id; if a
                // relationship then fails, the group stays created and the catch below still
                // reports an error.
                var groupId = await groupsService.CreateGroup(modelRes);
                if(model.Relationships != null)
                {
                    await CreateRelationships(groupId, model.Relationships);
                }
                logger.LogMethodLeaving(nameof(CreateGroup));
                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyCreated, Resources.Resources.Groups_Group, model.Name));
            }
            catch (System.Exception ex)
            {
                logger.ErrorFormat("Failed CreateGroup. Exception: {0}", ex.ToString());
				// The error handler turns the exception message into the message shown to the
				// user.
				var errorMessage = new CreateGroupErrorHandler().GetConflictMessage(ex.Message);
                return ErrorResult(errorMessage);
            }
        }

        /// <summary>
        /// The data provider converts the posted relationship rows into creation parameters for
        /// this group; each one is created in turn and awaited, so a failure stops the loop and
        /// keeps those already created.
        /// </summary>
        private async Task CreateRelationships(int groupId, IEnumerable<RelationshipViewModel> relationships)
        {
            var dataProvider = new RelationshipsDataProvider(relationshipsService, groupId, PrincipalType.Group, mapper);
            var relationshipParameters = dataProvider.GetRelationshipsToCreate(relationships);
            foreach (var rl in relationshipParameters)
            {
                await relationshipsService.CreateRelationAsync(rl);
            }
        }

        [AuthorizeRole("GroupRW")]
        public async Task<ActionResult> IsUniqueGroupName(string name, int? id)
        {
            try
            {
                logger.LogMethodEnter(nameof(IsUniqueGroupName));
                // The name arrives URL-encoded and is decoded before the check; id is passed
                // through unchanged and may be null.
                var decodedName = HttpUtility.UrlDecode(name);
                var isUnique = await groupsService.IsGroupNameUnique(decodedName, id);
                logger.LogMethodLeaving(nameof(IsUniqueGroupName));
                // AllowGet is required, since MVC otherwise refuses to return JSON to a GET
                // request.
                return Json(isUnique, JsonRequestBehavior.AllowGet);
            }
            catch (System.Exception ex)
            {
                logger.Error(nameof(IsUniqueGroupName), ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        public async Task<ActionResult> GetGroups([DataSourceRequest] DataSourceRequest request)
        {
           // The lambda loads and maps all groups; it is handed to the base grid helper together
           // with the Kendo request and a name.
           return await GridReadAction<GroupViewModel>(async () =>
            {
                var groups = await groupsService.GetGroupsAsync();
                return mapper.Map<IEnumerable<GroupViewModel>>(groups);
            }, request, "GetGroups");
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("GroupRW")]
        public async Task<ActionResult> DeleteGroup(int id)
        {
            try
            {
                logger.LogMethodEnter(nameof(DeleteGroup));
                await groupsService.DeleteGroupAsync(id);
                logger.LogMethodLeaving(nameof(DeleteGroup));
                return SuccessfullOperation(Resources.Resources.Groups_Removal_Message);
            }
            catch (System.Exception ex)
            {
                logger.Error("DeleteLocation", ex);
                return ErrorResult(Resources.Resources.BulkGroups_RemovalError_Message);
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("GroupRW")]
        public async Task<ActionResult> DeleteBulkGroups(List<int> ids)
        {
            logger.LogMethodEnter(nameof(DeleteBulkGroups));
            try
            {
                // The whole id list goes to the service in one call rather than one delete per id.
                await groupsService.DeleteGroupsAsync(ids);
                logger.LogMethodLeaving(nameof(DeleteBulkGroups));
                return SuccessfullOperation(Resources.Resources.Groups_BulkRemoval_Message);
            }
            catch (System.Exception ex)
            {
                logger.Error("DeleteBulkGroups", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Order matters: the group is mapped before PopulateAvailableUsers subtracts its assigned
        /// users, and conference users are filtered only after AvailableUsers has been set.
        /// </summary>
        public async Task<ActionResult> EditGroup(int id)
        {
            logger.LogMethodEnter(nameof(EditGroup));
            try
            {
                var group = await groupsService.GetGroupByIdAsync(id);
                var editGroupViewModel = mapper.Map<EditGroupViewModel>(group);
                SetEditGroupActions(editGroupViewModel);

                var users = await usersService.GetUsersAsync(true);
                PopulateAvailableUsers(editGroupViewModel, users);
                FilterConferenceUsers(editGroupViewModel, users);
                await PopulateGroupRelationships(editGroupViewModel, id);

                var headline = string.Format(Resources.Resources.EditGroup_HeaderText, editGroupViewModel.Name);

                var view = CreateView(editGroupViewModel, headline, "EditGroup");

                logger.LogMethodLeaving(nameof(EditGroup));
                return view;
            }
            catch (System.Exception ex)
            {
                logger.Error("Failed EditGroup", ex);
                throw;
            }
        }

        /// <summary>
        /// The form posts back to EditGroup and cancel returns to Index; relationship and number
        /// actions target the group relationships and group numbers controllers.
        /// </summary>
        private void SetEditGroupActions(EditGroupViewModel viewModel)
        {
            viewModel.EditGroupAction = HttpPostActionInfo("EditGroup");
            viewModel.CancelEditingAction = HttpGetActionInfo("Index");
            SetRelationshipsActions<GroupRelationshipsController>(viewModel);
            SetNumbersActions<GroupNumbersController>(viewModel);
            SetAlternativeNumbersActions<GroupNumbersController>(viewModel);
        }

        /// <summary>
        /// Reduces the group's relations within itself to two flags: CallSignaling is true if any
        /// such relation has Calls signaling, StatusSignaling if any has Status.
        /// </summary>
        private async Task PopulateGroupRelationships(EditGroupViewModel viewModel, int groupId)
        {
            var dataProvider = new RelationshipsDataProvider(relationshipsService, groupId, 
                                                              Models.Shared.PrincipalType.Group, mapper);
            var groupRelations = await dataProvider.GetRelationsWithinGroup(groupId);
            var callSignaling = groupRelations.Any(r => r.SignalingType == SignalingTypes.Calls);
            var statusSignaling = groupRelations.Any(r => r.SignalingType == SignalingTypes.Status);
            viewModel.GroupRelationships = new GroupRelationshipsViewModel()
            {
                CallSignaling = callSignaling,
                StatusSignaling = statusSignaling,
            };
        }

        private void PopulateAvailableUsers(EditGroupViewModel viewModel, IEnumerable<UserWebInfo> users)
        {
            // Available users are all mapped users minus the assigned ones, sorted by user name;
            // the query is deferred and FilterConferenceUsers wraps it further.
            var availableUsers = mapper.Map<IEnumerable<Models.Groups.GroupMembershipViewModel>>(users);
            // Except compares with Models.Groups.GroupMembershipViewModel's own equality, so an assigned user
            // drops out only if it counts as equal to the mapped one.
            viewModel.AvailableUsers = availableUsers.Except(viewModel.AssignedUsers)
                                                     .OrderBy(user => user.UserName);
        }

        private void FilterConferenceUsers(BaseGroupViewModel editGroupViewModel, IEnumerable<UserWebInfo> users)
        {
            // The ids of conference users, e.g. users 1 (conference) and 2 leave only user 2 in
            // both lists; the query is deferred and re-run on each Contains call.
            var conferenceUserIds = users.Where(user => user.ConferenceUser).Select(user => user.UserID);
            editGroupViewModel.AvailableUsers = editGroupViewModel.AvailableUsers.Where(user =>
                                                               !conferenceUserIds.Contains(user.UserId));
            if (editGroupViewModel.AssignedUsers != null)
            {
                editGroupViewModel.AssignedUsers = editGroupViewModel.AssignedUsers.Where(user =>
                                                                     !conferenceUserIds.Contains(user.UserId));
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("GroupRW")]
        public async Task<ActionResult> EditGroup(EditGroupViewModel model)
        {
            try
            {
                logger.LogMethodEnter(nameof(EditGroup));
                var groupName = model.Name;
                // Two modes share this post: when GroupRelationships is posted, only the group's
                // own relations are updated and the group record is left alone; otherwise the full
                // group is updated.
                if (model.GroupRelationships != null)
                {
                    await UpdateRelationsWithinGroup(model.Id, model.GroupRelationships);
                }
                else
                {
                    // Builds the update model from the posted view model and the current group
                    // loaded by id; the name shown afterwards comes from this merged model.
                    var editGroupModel = await GetUpdateModel<EditGroupViewModel, GroupFullInfo, EditGroupModel>
                    (model, async () => await groupsService.GetGroupByIdAsync(model.Id));
                    groupName = editGroupModel.Name;
                    // none of the checkboxes were selected 
                    if (string.IsNullOrEmpty(model.CallingType) && model.AssignedUserIds == null)
                    {
                        // MemberIds is set explicitly to an empty array instead of whatever the
                        // mapping produced.
                        editGroupModel.MemberIds = new int[] { };
                    }
                    await groupsService.UpdateGroupAsync(model.Id, editGroupModel);
                }
                logger.LogMethodLeaving(nameof(EditGroup));
                // Returns a success flag, the success message and the new header text, all built
                // from the group name.
                return Json(new OperationResult<bool, string, string>(true, 
                    string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.Groups_Group, groupName),
                    string.Format(Resources.Resources.EditGroup_HeaderText, groupName)));
            }
            catch (System.Exception ex)
            {
                logger.Error("EditGroup", ex);
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Groups_Group));
            }
        }

        [AuthorizeRole("GroupRW")]
        public async Task<ActionResult> AddRelationshipOnGroupCreation(RelationshipViewModel relation, int[] existingRelationIds)
        {
            logger.LogMethodEnter(nameof(AddRelationshipOnGroupCreation));
            try
            {
                // Group id 0 is used because the group does not exist yet while it is being
                // created.
                var relationshipsDataProvider = new RelationshipsDataProvider(relationshipsService, 0, PrincipalType.Group, mapper);
                if (!relation.EditMode) //we are adding a new contact
                {
                    var users = await usersService.GetUsersAsync(true);
                    var groups = mapper.Map<IEnumerable<GroupInfo>>(await groupsService.GetGroupsAsync());
                    var allPrincipals = relationshipsDataProvider.GetAllUsersAndGroups(users, groups);
                    if (existingRelationIds != null)
                    {
                        // Drops principals already related, e.g. existing ids 5 and 7 with
                        // principals 5, 7 and 9 leave only 9.
                        allPrincipals = allPrincipals.Where(p => !existingRelationIds.Any(id => id == p.Id)).ToList();
                    }
                    // An empty list of existing relations is passed, since none are stored for a
                    // group not yet created.
                    relation.Values = relationshipsDataProvider.GetAvailableUsersAndGroups(allPrincipals, new List<SignalRelationInfo>());
                    // New relationships default to both signaling options on.
                    relation.SignalIncommingCalls = true;
                    relation.SendStatusMessages = true;
                }
                else //We are editing an existing contact
                {
                    // In edit mode the only option offered is the current selection, so the target
                    // cannot change.
                    relation.Values = new List<Principal>
                    {
                        relation.Selection,
                    };
                }
                logger.LogMethodLeaving(nameof(AddRelationshipOnGroupCreation));
                return PartialView(nameof(AddRelationshipOnGroupCreation), relation);
            }
            catch (System.Exception ex)
            {
                logger.Error("Failed AddRelationshipOnGroupCreation.", ex);
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullOpen, Resources.Resources.Common_Page));
            }
        }

        /// <summary>
        /// Builds the wanted set of group-to-itself relations from the two flags, e.g.
        /// CallSignaling true and StatusSignaling false give one Calls relation; the data provider
        /// compares it with the stored relations, and deletions run before creations.
        /// </summary>
        private async Task UpdateRelationsWithinGroup(int groupId, GroupRelationshipsViewModel model)
        {
            var relations = new List<SignalRelationInfo>();
            if (model.CallSignaling == true)
            {
                relations.Add(GetGroupOwnRelationInfo(groupId, SignalingTypes.Calls));
            }
            if (model.StatusSignaling == true)
            {
                relations.Add(GetGroupOwnRelationInfo(groupId, SignalingTypes.Status));
            }
            var dataProvider = new RelationshipsDataProvider(relationshipsService, groupId, 
                                                              PrincipalType.Group, mapper);
            var relationsIdsToDelete = await dataProvider.GetRelationsWithinGroupForRemoval(groupId, relations);
            foreach (var rl in relationsIdsToDelete)
            {
                await relationshipsService.DeleteRelationAsync(rl);
            }

            var relationsToAdd = await dataProvider.GetRelationsWithinGroupForCreation(groupId, relations);
            foreach (var relationToAdd in relationsToAdd)
            {
                await relationshipsService.CreateRelationAsync(relationToAdd);
            }
        }

        private SignalRelationInfo GetGroupOwnRelationInfo(int groupId, string signalingType)
        {
            // From and To are both the group id, so the relation points from the group to itself.
            return new SignalRelationInfo()
            {
                RelationType = RelationTypes.GroupToGroup,
                From = groupId,
                To = groupId,
                SignalingType = signalingType,
            };
        }
	}
}
