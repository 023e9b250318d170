/*
 * Exposes relationship management for users on top of the shared principal relationships
 * controller, handing the user service's relationships service to the base class. Viewing is open
 * to UserAdminRO and UserAdminRW, while the add, edit and delete overrides only call the base
 * methods and restrict them to UserAdminRW.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW)]
    public class UserRelationshipsController : BasePrincipalRelationshipsController
    {
        public UserRelationshipsController(
            IUsersService usersService,
            IGroupsService groupsService,
            IMapper mapper) : base(GetRelationshipsService(usersService), usersService, groupsService, mapper)
        {
        }

        /// <summary>
        /// Static because it runs inside the base constructor call, where instance members cannot
        /// be used; a null usersService yields a null relationships service instead of throwing
        /// there.
        /// </summary>
        private static IPrincipalRelationshipsService GetRelationshipsService(IUsersService usersService)
        {
            if (usersService == null)
            {
                return null;
            }

            return usersService.GetRelationshipsService();
        }

        /// <summary>
        /// UserAdminRO callers cannot add, edit or delete relationships.
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [HttpPost]
        public override Task<ActionResult> AddRelationship(int principalId, RelationshipViewModel editedRelation, PrincipalType principalType)
        {
            return base.AddRelationship(principalId, editedRelation, principalType);
        }

        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [HttpPost]
        public override Task<ActionResult> EditRelationship(EditRelationshipViewModel editRelationshipViewModel)
        {
            return base.EditRelationship(editRelationshipViewModel);
        }

        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [HttpPost]
        public override Task<ActionResult> DeleteRelationship(EditRelationshipViewModel editRelationshipViewModel)
        {
            return base.DeleteRelationship(editRelationshipViewModel);
        }
    }
}
