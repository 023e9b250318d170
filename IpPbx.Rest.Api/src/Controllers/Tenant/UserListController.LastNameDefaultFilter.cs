/*
 * Returns one page of the tenant's users on GET. The query-string arguments are copied into a
 * UserViewParameters object, which carries the filter text, filter column, sort direction, paging
 * and whether system users are included. That object goes to the users data provider, and its
 * result is sent with status 200. Exceptions are logged and turned into an error response by
 * ExceptionHandler.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http.Description;

    using IpPbx.Configuration.Model.Entities;
    using IpPbx.Configuration.Model.Parameters;
    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;

    using TorroTia.Tracing;

    public class UserListController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserListController), true);

        public UserListController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// For example, a request with only name=smi sends Filter "smi" on the LastName column,
        /// page 1, page size 50, descending, and without system users.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<UserWebInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(UserFilterColumn userFilterEnum = UserFilterColumn.LastName, bool includeSystemUsers = false, int page = 1, int pageSize = 50, string name = null, bool descending = true)
        {
            try
            {
                // Every argument is copied one to one. No range checks on page or pageSize happen
                // here, so zero or negative values reach the provider as sent.
                var queryParameters = new UserViewParameters
                {
                    Descending = descending,
                    Filter = name,
                    Page = page,
                    PageSize = pageSize,
                    FilterColumn = userFilterEnum,
                    IncludeSystemUsers = includeSystemUsers
                };

                var result = this.dataProvider.Users.GetUserList(queryParameters);

                return this.Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot get users";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
