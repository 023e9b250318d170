#region Using Directives

using System;
using System.Diagnostics;
using System.Web.Http.Description;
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
    public class UserListController : IpPbxTenantController
    {
        #region Fields

        private static STraceInfo logger = new STraceInfo(
                            new TraceSwitch("Mgmt", "Mgmt", "2"),
                            typeof(UserListController), true);
        #endregion

        public UserListController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<UserWebInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(
                                UserFilterColumn userFilterEnum = UserFilterColumn.None,
                                bool includeSystemUsers = false,
                                int page = 1, int pageSize = 50,
                                string name = null, bool descending = true)
        {
            try
            {
                // With no query values the filter is page 1 of 50, descending, with no name
                // filter, FilterColumn None and system users excluded. A call with page=3 and
                // pageSize=20 sets Page to 3 and PageSize to 20 and leaves the rest at those
                // defaults.
                var filter = new UserViewParameters
                             {
                                 Descending = descending,
                                 Filter = name,
                                 Page = page,
                                 PageSize = pageSize,
                                 FilterColumn = userFilterEnum,
                                 IncludeSystemUsers = includeSystemUsers
                             };

                // No range checks are made here on page or pageSize, so whatever the caller sends
                // reaches the provider.
                var result = this.dataProvider.Users.GetUserList(filter);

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
