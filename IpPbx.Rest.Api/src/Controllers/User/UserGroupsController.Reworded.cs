/*
 * Reads and changes a user's group memberships through the groups provider. Listing needs
 * user-administration access and redirects by user context. Assigning and removing need tenant
 * administration and redirect by tenant context. Assignment makes one provider call per group id,
 * removal handles one group per request, and every action logs failures and returns what HandleIt
 * builds.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Infrastructure;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.Services;
using TorroTia.Tracing;
using Swashbuckle.Swagger.Annotations;
using Swashbuckle.Swagger.XmlComments;

#endregion

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserGroupsController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                                                          typeof (UserGroupsController), true);

        public UserGroupsController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory) { }

        /// <summary>
        ///     Gets the user groups
        /// </summary>
        /// <response code="200">OK</response>
        [ResponseType(typeof(ICollection<Group>))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Get([FromUri] int userId)
        {
            try
            {
                // The provider result is returned as is with 200.
                var userGroups = dataProvider.Groups.GetUserGroups(userId);

                return Request.CreateResponse(HttpStatusCode.OK, userGroups);
            }
            catch (Exception error)
            {
                var failureReason = string.Format("Cannot get the user groups list for user Id {0}", userId);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }

        /// <summary>
        ///     Assigns a user to a groups
        /// </summary>
        /// <response code="200">OK</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(int userId, int[] groupIds)
        {
            try
            {
                // Ids are assigned in order, and the loop does not undo earlier assignments. For
                // groupIds [4, 9, 12], a failure on 9 leaves the assignment to 4 in place and
                // returns the error. A null array throws here and is caught below, while an empty
                // array returns 200 with nothing changed.
                foreach (var groupId in groupIds)
                {
                    dataProvider.Groups.AssignUserToGroup(userId, groupId);
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception error)
            {
                // groupIds may be null here, so it is replaced by an empty array before joining.
                // For example, [4, 9] is printed as "4, 9".
                var failureReason = string.Format("Cannot assign user to groups, userIds {0}, groupId {1}", userId,
                                                  string.Join(", ", groupIds ?? new int[0]));
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }
        /// <summary>
        ///     Removes a user from a group
        /// </summary>
        /// <response code="200">OK</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int groupId, int userId)
        {
            try
            {
                // The provider takes userId first and groupId second, the reverse of this action's
                // parameter order.
                dataProvider.Groups.RemoveUserFromGroup(userId, groupId);

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception error)
            {
                var failureReason = string.Format("cannot remove user from group, userId {0}, groupId {1}", userId,
                                                  groupId);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }
    }
}
