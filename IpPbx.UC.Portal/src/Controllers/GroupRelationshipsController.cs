/*
 * Serves the group version of the shared relationship pages. The base class receives a
 * relationships service obtained from the groups service, along with the users and groups services
 * themselves. The add, edit and delete overrides only require GroupRW on top of the class-level
 * roles and then delegate unchanged.
 */
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole("GroupRO", "GroupRW")]
    public class GroupRelationshipsController : BasePrincipalRelationshipsController
    {
        public GroupRelationshipsController(IGroupsService groupsService, IUsersService usersService, IMapper mapper)
            : base(GetRelationshipsService(groupsService), usersService, groupsService, mapper)
        {
        }

        /// <summary>
        /// This is static so it can run in the constructor initializer. It returns null instead of
        /// throwing when no groups service is supplied.
        /// </summary>
        private static IPrincipalRelationshipsService GetRelationshipsService(IGroupsService groupsService)
        {
            if (groupsService == null)
            {
                return null;
            }

            return groupsService.GetRelationshipsService();
        }

        [AuthorizeRole("GroupRW")]
        [HttpPost]
        public override Task<ActionResult> AddRelationship(int principalId, RelationshipViewModel editedRelation, PrincipalType principalType)
        {
            return base.AddRelationship(principalId, editedRelation, principalType);
        }

        [AuthorizeRole("GroupRW")]
        [HttpPost]
        public override Task<ActionResult> EditRelationship(EditRelationshipViewModel editRelationshipViewModel)
        {
            return base.EditRelationship(editRelationshipViewModel);
        }

        [AuthorizeRole("GroupRW")]
        [HttpPost]
        public override Task<ActionResult> DeleteRelationship(EditRelationshipViewModel editRelationshipViewModel)
        {
            return base.DeleteRelationship(editRelationshipViewModel);
        }
    }
}
