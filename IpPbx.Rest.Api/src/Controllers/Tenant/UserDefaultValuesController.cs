/*
 * Answers a GET with the default values a new user starts with, read from the users data provider.
 * Any error is logged and turned into the response by the shared exception handler.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// UsedImplicitly tells code analysis the class is in use, since no code creates it directly
    /// and Web API builds it through reflection.
    /// </summary>
    [UsedImplicitly]
    public class UserDefaultValuesController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserDefaultValuesController), true);

        public UserDefaultValuesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Get the profiles, calling rights and location a new user gets by default
        /// </summary>
        [ResponseType(typeof(UserDefaultValuesInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Users.GetDefaultUserValues());
            }
            catch (Exception e)
            {
                // The same text goes both to the log, with the exception, and to the error
                // response the handler builds.
                const string message = "Cannot get the user default values.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
