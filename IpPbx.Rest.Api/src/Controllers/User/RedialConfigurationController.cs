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
    /// Web API controller for reading and replacing a user's redial configuration; the framework
    /// instantiates it through dependency injection.
    /// </summary>
    [UsedImplicitly]
    public class RedialConfigurationController : IpPbxUserController
    {
        #region Constructor

        public RedialConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// One static trace source shared by all requests to this controller.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RedialConfigurationController), true); 

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the redial configuration for the given user.
        /// </summary>
        /// <param name="userId"> The user id. </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [ResponseType(typeof(RedialConfiguration))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // An unknown user or a store failure surfaces as an exception, which the catch
                // turns into an error response.
                var config = dataProvider.GetRedialConfiguration(userId);
                return Request.CreateResponse(HttpStatusCode.OK, config);
            }
            catch (Exception e)
            {
                // The user id is included so log entries can be matched to requests.
                var msg = $"could not get redial configuration for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        /// <summary>
        ///     Sets the redial configuration for a specific user.
        /// </summary>
        /// <param name="userId">For which user to set the config.</param>
        /// <param name="configuration">The redial configuration to set.</param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the configuration.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [ResponseType(typeof(RedialConfiguration))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, RedialConfiguration configuration)
        {
            try
            {
                // Null means the body was empty or could not be bound, and that is rejected before
                // anything is written.
                if (configuration is null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                                                       "the redial configuration could not be parsed");
                }

                // The whole redial configuration is replaced by the given object.
                dataProvider.SetRedialConfiguration(userId, configuration);
                // This returns the object that was sent in, not a new read from the store.
                return Request.CreateResponse(HttpStatusCode.OK, configuration);
            }
            catch (Exception e)
            {
                // Failures are logged and then mapped to an HTTP status by the shared handler.
                var msg = $"could not set redial configuration for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
