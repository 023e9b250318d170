using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;


namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller to manage <see cref="SignalRelationInfo"/> of the current user
    /// </summary>
    public class UserRelationsController : IpPbxUserController
    {
        /// <summary>
        /// The "Mgmt" switch defaults to level 2, TraceLevel.Warning. One configuration entry
        /// changes logging for all controllers using that name.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UserRelationsController));

        public UserRelationsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// This method retrieves the all existing SignalRelations of the user
        /// </summary>
        /// <param name="userId">User for which the <see cref="SignalRelationInfo"/> shall be retrieved</param>
        /// <response code="200">If the signal relations have been retrieved and include at least one signalrelation</response>
        /// <response code="204">If the signal relations have been retrieved successfully, but are empty</response>
        /// <response code="404">If the requested user does not exist</response>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(IEnumerable<SignalRelationInfo>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
           
            try
            {
                // Only callers with the UserAdministration access level get here. The userId is
                // not checked in this method, so any lookup failure reaches the catch below.
                var result = dataProvider.Relations.GetUserRelations(userId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                string errorMsg = "Cannot get the user relations";
                logger.Error(errorMsg, exception);
                // The handler alone decides which status a failure becomes, including the 404 for
                // an unknown user.
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }
}
