/*
 * Returns the call signaling settings of one user. Get passes the userId to the data provider's
 * CallConfiguration section and returns the result with 200. If that call throws, the catch block
 * traces a message naming the user and hands the exception to ExceptionHandler, which builds the
 * response instead.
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
using JetBrains.Annotations;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class CallSignalingController : IpPbxUserController
    {
        /// <summary>
        /// One static tracer for the class, built the same way as in the other user controllers but
        /// typed to this controller.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallSignalingController), true);

        public CallSignalingController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(CallSignaling))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var callSignaling = dataProvider.CallConfiguration.GetCallSignaling(userId);
                return Request.CreateResponse(HttpStatusCode.OK, callSignaling);
            }
            catch (Exception ex)
            {
                // Holds the userId so that a failed lookup can be traced back to the user it
                // concerned.
                var message = $"could not get call signaling for user {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }

        }
    }
}
