/*
 * Lists, assigns and removes the groups of the user selected in the session. GetGroups returns
 * that user's current groups for a grid. GetAvailableGroups returns every group from
 * IGroupsService that the user is not yet in. The assign popup model carries action infos for
 * GetAvailableGroups and AssignUserToGroup. Membership changes go through IUserGroupsService with
 * ManagementSession.SelectedUserId as the target.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Read-only and read-write group roles and the user themselves may view groups; every action
    /// that offers groups to add or changes membership requires GroupRW.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.GroupRO, Models.RoleTypes.GroupRW, Models.RoleTypes.UserSelf)]
    public class UserGroupsController : BaseController
    {
        private readonly IUserGroupsService userGroupsService;
        private readonly IGroupsService groupsService;

        public UserGroupsController(IUserGroupsService userGroupsService, IGroupsService groupsService, IMapper mapper) : base(mapper)
        {
            this.userGroupsService = userGroupsService;
            this.groupsService = groupsService;
        }
        
        [HttpPost]
        public async Task<ActionResult> GetGroups([DataSourceRequest] DataSourceRequest request)
        {
            return await GridReadAction<UserGroupViewModel>(async () =>
            {
                IEnumerable<Group> groups = await userGroupsService.GetUserGroups(ManagementSession.SelectedUserId);
                return Mapper.Map<IEnumerable<UserGroupViewModel>>(groups);
            }, request , nameof(GetGroups));
        }
        
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.GroupRW)]
        public async Task<ActionResult> GetAvailableGroups([DataSourceRequest] DataSourceRequest request)
        {
            return await GridReadAction<UserGroupViewModel>(async () =>
            {
                IEnumerable<GroupInfo> allGroups = await groupsService.GetGroupsAsync();
                IEnumerable<Group> userGroups = await userGroupsService.GetUserGroups(ManagementSession.SelectedUserId);
                // A group is kept when no user group has a GroupId equal to its Id. For example,
                // with groups 1, 2 and 3 and the user in group 2, groups 1 and 3 are returned. For
                // each group, the whole user-group list is scanned.
                IEnumerable<GroupInfo>  groups = allGroups.Where(group => !userGroups.Any(ug => ug.GroupId == group.Id));
                return Mapper.Map<IEnumerable<UserGroupViewModel>>(groups);
            }, request, nameof(GetAvailableGroups));
        }
        
        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.GroupRW)]
        public ActionResult OpenAssignUserToGroupPopup()
        {
            // PopupOpenAction runs synchronously here because the model needs no service call; its
            // failure text names a popup.
            return PopupOpenAction(() =>
            {
               return new AssignUserToGroupViewModel
               {
                   AvailableGroupsAction = HttpPostActionInfo(nameof(GetAvailableGroups)),
                   AssignUserToGroupAction = HttpPostActionInfo(nameof(AssignUserToGroup)),
               };
            }, "~/Views/Users/AssignUserToGroup.cshtml", 
            string.Format(Resources.Resources.Common_UnsuccessfullOpen, Resources.Resources.Common_Popup),
            nameof(OpenAssignUserToGroupPopup));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.GroupRW)]
        public async Task<ActionResult> AssignUserToGroup(int[] groupIds)
        {
            return await JsonResultAction(async () =>
            {
                // The posted id array is passed to the service as received, in a single call
                // covering all selected groups.
                await userGroupsService.AssignUserToGroups(ManagementSession.SelectedUserId, groupIds);
                return SuccessfullOperation(Resources.Resources.EditUser_UserGroups_AssignToGroups_SuccessMessage);
            },Resources.Resources.EditUser_UserGroups_AssignToGroups_ErrorMessage,nameof(AssignUserToGroup));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.GroupRW)]
        public async Task<ActionResult> RemoveUserFromGroup(int id, string name)
        {
            return await JsonResultAction(async () =>
            {
                // Removal is keyed by the group id; name only fills in the success and failure
                // messages.
                await userGroupsService.RemoveUserFromGroup(ManagementSession.SelectedUserId, id);
                return SuccessfullOperation(string.Format(Resources.Resources.EditUser_UserGroups_RemoveFromGroup_SuccessMessage, name));
            }, string.Format(Resources.Resources.EditUser_UserGroups_RemoveFromGroup_ErrorMessage, name), nameof(RemoveUserFromGroup));
        }
    }
}
