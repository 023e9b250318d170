/*
 * Handles group membership for tenant administrators through dataProvider.Groups: DELETE removes
 * one user from one group, and GET pages through a group's members. DELETE forwards the tenant,
 * group and user ids and returns 200 with no body. GET forwards the group id with paging and a
 * name filter and returns the provider's DomainList with 200. On failure, each action formats its
 * ids into an error text, traces it, and lets ExceptionHandler.HandleIt build the response.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Redirect;
    using Api.Infrastructure.Tokens;

    using Configuration.Model.Filtering;

    using Domain;

    using JetBrains.Annotations;
    using TorroTia.Tracing;

    using TenantDomain = Domain.TenantDomain;

    #endregion

    /// <summary>
    /// Users To Group Api Controller
    /// </summary>
    [UsedImplicitly]
    public class UsersToGroupsController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UsersToGroupsController), true);
        public UsersToGroupsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Removes a user from a group.
        /// </summary>
        /// <param name="tenantId"></param>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int tenantId, int groupId, int userId)
        {
            try
            {
                // The argument order is tenantId, groupId, userId, which differs from the order
                // used in the error text below.
                dataProvider.Groups.RemoveUserFromGroup(tenantId, groupId, userId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "cannot remove user from group, userId {0}, groupId {1}, tenantId {2}";
                // For userId 5, groupId 2 and tenantId 1 the text is "cannot remove user from
                // group, userId 5, groupId 2, tenantId 1".
                var errorMessage = string.Format(message, userId, groupId, tenantId);
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(
                    Request,
                    errorMessage,
                    ex);
            }
        }

        /// <summary>
        /// Gets all users for group.
        /// </summary>
        /// <param name="tenantId"></param>
        /// <param name="groupId"></param>
        /// <param name="name">Search parameter (combination: first name, last name)</param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<TenantDomain.GroupMembershipInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int tenantId, int groupId, string name = "", int page = 1, int pageSize = 50)
        {
            try
            {
                // Only groupId, page, pageSize and name are passed, in that order; tenantId is
                // used here only in the error text. With no query options the call is
                // GetAllUsersForGroup(groupId, 1, 50, "").
                var response = dataProvider.Groups.GetAllUsersForGroup(groupId, page, pageSize, name);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                const string message = "cannot get the users from group, groupId {0}, tenantId {1}";
                // Formatted on failure only, with groupId first, so groupId 2 in tenant 1 gives
                // "cannot get the users from group, groupId 2, tenantId 1".
                var errorMessage = string.Format(message, groupId, tenantId);
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(
                    Request,
                    errorMessage,
                    ex);
            }
        }
    }
}
