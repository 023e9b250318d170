/*
 * Supplies the data for the tenant home screen. GET asks the users data provider for the home
 * screen info and returns it with status 200. Only tenant administrators may call it, and it runs
 * in the tenant redirect context. Errors are traced through the shared logger and answered with
 * the response ExceptionHandler produces.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http.Description;

    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;
    using IpPbx.Rest.Domain.TenantDomain;
    using IpPbx.Rest.Domain.UserDomain;

    using TorroTia.Tracing;

    public class TenantHomeController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantHomeController), true);

        public TenantHomeController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(TenantHomeScreenInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The summary is assembled entirely by the users data provider; the action adds
                // nothing and forwards it unchanged.
                var homeScreenInfo = this.dataProvider.Users.GetHomeScreenInfo();

                return this.Request.CreateResponse(HttpStatusCode.OK, homeScreenInfo);
            }
            catch (Exception e)
            {
                var message = "Cannot get the tenant home screen info";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
