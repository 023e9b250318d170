/*
 * Answers a POST, which carries no body, with the value lists a user's form offers, read from the
 * users data provider. On failure it logs the error and lets the shared handler build the
 * response.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The value lists a user's form offers (tenant/userevaluelists, posted by the generated
    /// client), read through the users data provider.
    /// </summary>
    public class UserValuesListsController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserValuesListsController), true);

        public UserValuesListsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// POST is used here for a plain read. The action takes no parameters, so anything sent in
        /// the request body is ignored.
        /// </summary>
        [ResponseType(typeof(UserValuesLists))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post()
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.Users.GetUserValuesLists());
            }
            catch (Exception ex)
            {
                // The message is logged together with the exception and also passed to the
                // handler, which shapes the error reply from it.
                string message = "Cannot get the user value lists";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
