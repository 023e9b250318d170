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
    /// <summary>
    /// Web API controller for reading and replacing a user's caller list configuration; it is
    /// created by the framework through Ninject, so no code refers to it directly.
    /// </summary>
    [UsedImplicitly]
    public class CallerListConfigurationController : IpPbxUserController
    {
        #region Constructor

        public CallerListConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// One static trace source shared by all requests to this controller, on the "Mgmt" switch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallerListConfigurationController), true);

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the caller list configuration for the given user.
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
        [ResponseType(typeof(CallerListConfiguration))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // Every failure here, including an unknown user, ends up in the catch below, which
                // maps it to a status code.
                var config = dataProvider.GetCallerListConfiguration(userId);
                return Request.CreateResponse(HttpStatusCode.OK, config);
            }
            catch (Exception e)
            {
                // The message carries the user id so the log entry can be traced back to the
                // request.
                var msg = $"could not get caller list configuration for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        /// <summary>
        ///     Sets the caller list configuration for a specific user.
        /// </summary>
        /// <param name="userId">For which user to set the caller list configuration.</param>
        /// <param name="configuration">The configuration to set.</param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the configuration.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(int userId, CallerListConfiguration configuration)
        {
            try
            {
                // A body that is missing or fails to bind as JSON arrives as null, and passing
                // null on to the data provider would fail further down.
                if (configuration is null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                                                       "the caller list configuration could not be parsed");
                }

                // The stored configuration is replaced wholesale, so a partial body overwrites the
                // settings it leaves out.
                dataProvider.SetCallerListConfiguration(userId, configuration);
                // The response echoes the request object rather than a fresh read, so it only
                // shows values the store changed if the provider changed this object in place.
                return Request.CreateResponse(HttpStatusCode.OK, configuration);
            }
            catch (Exception e)
            {
                // Any failure from the provider is logged and handed to the shared handler, which
                // picks the status code.
                var msg = $"could not set caller list configuration for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
