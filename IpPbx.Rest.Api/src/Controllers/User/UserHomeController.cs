using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Get home screen info of the current user 
    /// </summary>
    public class UserHomeController : IpPbxUserController
    {
        /// <summary>
        /// Warning level ("2") unless the shared "Mgmt" switch is configured otherwise.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UserHomeController));

        public UserHomeController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Indicates the home screen settings of the current user.
        /// </summary>
        /// <param name="userId">Defines the Id of the user whose home screen information you want to retrieve.</param>
        /// <response code="200">The home screen information has been successfully retrieved.</response>
        /// <response code="403">User is not authorized to retrieve the home screen information.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(UserHomeScreenInfo))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            
            try
            {
                // The userId, not the caller, decides whose home screen is read. This is why the
                // endpoint needs the UserAdministration access level rather than a plain token.
                var result = dataProvider.GetHomeScreenInfo(userId); 
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                var errorMsg = "Cannot get the user home screen info";
                logger.Error(errorMsg, exception);
                // The handler turns any failure into the response; this method itself only returns
                // 200.
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }
}
