/*
 * Returns a user's instant messaging policy over HTTP. The single Get action calls GetIMPolicy
 * directly on the data provider, not on a sub-provider, and wraps the result in a 200 response.
 * Exceptions are logged with the user id and converted by ExceptionHandler.HandleIt.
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
using TorroTia.Tracing;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class InstantMessagePolicyController : IpPbxUserController
    {
        #region Constructor

        public InstantMessagePolicyController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// Static and shared across requests; the trace source is tagged with this controller's
        /// type.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"),
                                                                        typeof(InstantMessagePolicyController), true);

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the instant messaging policy information for the given user.
        /// </summary>
        /// <param name="userId"> The user id. </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [ResponseType(typeof(IMPolicy))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The policy object is returned unchanged as the response body, serialized by
                // content negotiation.
                var policy = dataProvider.GetIMPolicy(userId);
                return Request.CreateResponse(HttpStatusCode.OK, policy);
            }
            catch (Exception e)
            {
                // Both the log text and the handler's response carry the user id, so a failed
                // lookup can be traced to one user.
                var msg = $"could not get IM policiy for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
