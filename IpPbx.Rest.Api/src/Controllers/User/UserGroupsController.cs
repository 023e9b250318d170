namespace IpPbx.Rest.Api.Controllers.User
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Infrastructure;
    using Infrastructure.DataProvidersFactory;
    using Infrastructure.Redirect;
    using Infrastructure.Tokens;

    using Rest.Domain;
    using Rest.Domain.UserDomain;

    using TorroTia.Tracing;

    /// <summary>
    /// User Groups entity controller
    /// </summary>
    /// <seealso cref="Controllers.User.IpPbxUserController" />
    public class UserGroupsController : IpPbxUserController
    {
        #region Static Members

        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserGroupsController), true);

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserGroupsController"/> class
        /// </summary>
        /// <param name="dataProvidersFactory">The data providers factory.</param>
        public UserGroupsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #endregion

        #region API

        /// <summary>
        /// Gets all user groups given an user id
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns><see cref="HttpResponseMessage"/> object.</returns>
        [ResponseType(typeof(ICollection<Group>))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Get([FromUri]int userId)
        {
            try
            {
                var groups = dataProvider.Groups.GetUserGroups(userId);
                return Request.CreateResponse(HttpStatusCode.OK, groups);
            }
            catch (Exception ex)
            {
                var errorMessage = $"Cannot get the user groups list for user Id {userId}";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        /// <summary>
        /// Assigns the user to groups.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="groupIds">The group ids array.</param>
        /// <returns>The HTTP Response message</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(int userId, int[] groupIds)
        {
            // Changing memberships needs TenantAdministration, while reading them needs only
            // UserAdministration.
            try
            {
                // Each group is assigned in its own call with no rollback: if one fails, groups
                // earlier in the array stay assigned. An empty array makes no calls and still
                // returns 200.
                foreach (var groupId in groupIds)
                {
                    dataProvider.Groups.AssignUserToGroup(userId, groupId);
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                // Lists every requested group, not only the failing one. Example: user 5 with
                // groupIds [1, 2] logs "userIds 5, groupId 1, 2".
                var errorMessage = $"Cannot assign user to groups, userIds {userId}, groupId {string.Join(", ", groupIds)}";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        /// <summary>
        /// Removes the user from group.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="userId">The user identifier.</param>
        /// <returns>The HTTP Response.</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int groupId, int userId)
        {
            try
            {
                // The provider takes (userId, groupId), the reverse of this method's parameter
                // order; check the argument order when editing either signature.
                dataProvider.Groups.RemoveUserFromGroup(userId, groupId);

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var errorMessage = $"cannot remove user from group, userId {userId}, groupId {groupId}";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
        #endregion
    }
}
