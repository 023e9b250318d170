/*
 * Returns home screen information for one user under the UserAdministration access level. It calls
 * GetHomeScreenInfo directly on the data provider rather than on one of its sections, and a
 * successful lookup answers 200 with the result. Any exception is traced with a fixed message and
 * turned into the response by ExceptionHandler.
 */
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
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserHomeController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserHomeController), true);

        public UserHomeController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(UserHomeScreenInfo))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var phoneInfo = dataProvider.GetHomeScreenInfo(userId);
                return Request.CreateResponse(HttpStatusCode.OK, phoneInfo);
            }
            catch (Exception ex)
            {
                // A constant message, so the userId is not in the trace entry; the exception
                // passed alongside carries the details.
                const string message = "Cannot get the user home screen info";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
