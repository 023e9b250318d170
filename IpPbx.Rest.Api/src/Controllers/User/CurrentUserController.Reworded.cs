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
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Allows to get settings of the token user
    /// </summary>
    [UsedImplicitly]
    public class CurrentUserController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CurrentUserController), true);

        /// <summary>
        /// The data provider comes from the base class, built per request from the injected
        /// factory.
        /// </summary>
        public CurrentUserController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Retrieves the user id of the token user. 
        /// This can be used to get settings of the token user, or to find the token user
        /// in a list of users.
        /// </summary>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(Int32))]
        public HttpResponseMessage Get()
        {
            // No user id is taken from the request: the id is always resolved from the token, so
            // clients call this first to learn their own id.
            try
            {
                int currentUserId = dataProvider.GetCurrentUserId();
                return Request.CreateResponse(HttpStatusCode.OK, currentUserId);
            }
            catch (Exception ex)
            {
                var message = "Could not get UserId.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
