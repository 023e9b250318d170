/*
 * Serves the administration profile entries of a tenant through HTTP GET. The entries come from
 * the profiles provider that the base controller exposes as dataProvider, and they are returned
 * with status 200. Any exception is logged and then turned into a response by the shared exception
 * handler.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class AdminProfilesController : IpPbxTenantController
    {
        /// <summary>
        /// Static trace source shared by every request to this controller; only the failure path of
        /// the action writes to it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(AdminProfilesController), true);

        public AdminProfilesController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets all possible administration profiles
        /// </summary>
        /// <returns>All previously gotten administration profiles</returns>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(DomainList<AdminProfileInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var result = dataProvider.Profiles.GetAdminProfileEntries();
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                const string msg = "Cannot get admin profiles";
                logger.Error(msg, exception);
                // The same fixed message is logged and handed to the handler, which builds the
                // error response from it and the exception.
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }
    }
}
