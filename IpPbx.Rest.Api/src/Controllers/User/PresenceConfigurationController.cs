/*
 * Returns a user's presence configuration over HTTP through one Get action. It calls
 * GetUserPresenceConfiguration on the data provider and answers 200 with the result; exceptions
 * are logged and converted by ExceptionHandler.HandleIt.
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
    public class PresenceConfigurationController : IpPbxUserController
    {
        #region Constructor

        public PresenceConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// One static trace source for the controller, created when the type is first used.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PresenceConfigurationController), true); 

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the user presence configuration date for a specific user.
        /// </summary>
        /// <param name="userId"> The user id. </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(PresenceConfiguration))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The returned configuration goes out unchanged as the response body.
                var presenceData = dataProvider.GetUserPresenceConfiguration(userId);
                return Request.CreateResponse(HttpStatusCode.OK, presenceData);
            }
            catch (Exception e)
            {
                // The same message text goes to the log and to the handler, so both report which
                // user's lookup failed.
                var msg = $"Cannot get user presence data for user {userId}.";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
