/*
 * Web API controller that returns one page of the tenant's users, each wrapped as an object with a
 * single UserInfo member, to tenant administrators. It copies the query parameters unchanged into
 * UserViewParameters for the Users provider, then builds a new DomainList that takes over the
 * paging figures and reshapes only the result entries. Errors are logged and mapped by
 * ExceptionHandler.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Linq;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Domain;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure.Redirect;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The user list of UserListController with each user as an entry { UserInfo } of the generated
    /// client's enhanced user list (tenant/users/enhancedlist, the portal's user grid).
    /// </summary>
    public class EnhancedUserListController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
                            new TraceSwitch("Mgmt", "Mgmt", "2"),
                            typeof(EnhancedUserListController), true);

        public EnhancedUserListController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(
                                UserFilterColumn userFilterEnum = UserFilterColumn.None,
                                bool includeSystemUsers = false,
                                int page = 1, int pageSize = 50,
                                string name = null, bool descending = true)
        {
            try
            {
                // Page and page size reach the provider unchecked, so any limits on their range
                // are left to the provider.
                var users = this.dataProvider.Users.GetUserList(new UserViewParameters
                             {
                                 Descending = descending,
                                 Filter = name,
                                 Page = page,
                                 PageSize = pageSize,
                                 FilterColumn = userFilterEnum,
                                 IncludeSystemUsers = includeSystemUsers
                             });

                // Total count, page count and next and previous page are copied as they are; the
                // anonymous wrapper makes each entry serialize as an object with a UserInfo member
                // instead of as the bare user.
                var result = new DomainList<object>
                             {
                                 TotalCount = users.TotalCount,
                                 TotalPageCount = users.TotalPageCount,
                                 NextPage = users.NextPage,
                                 PrevPage = users.PrevPage,
                                 Results = users.Results.Select(user => (object)new { UserInfo = user }).ToList()
                             };

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                string message = "Cannot get users";

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
