/*
 * Lets a user read and replace the settings they may edit themselves, held by the data provider as
 * one self configuration object. Get returns that object with 200. Put rejects an unbound body
 * with 400, runs the object's own validation, writes it through the provider and echoes the
 * submitted object back with 200. Both actions are token-authorized and may be redirected in user
 * context. Both hand exceptions, validation failures included, to the shared exception handler
 * after logging them with the user id.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// user configuration controller for the web management of a velvodex user.
    /// </summary>
    [UsedImplicitly]
    public class UserSelfConfigurationController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserSelfConfigurationController), true);

        /// <inheritdoc />
        public UserSelfConfigurationController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get all user parameters a user is allow to edit in the web management portal.
        /// </summary>
        /// <returns>Return all user configuration with some fields to edit.</returns>
        /// <response code="200">OK</response> 
        /// <response code="400">Bad Request</response>
        /// <response code="401">The requesting user is not authorized</response>
        /// <response code="500">Internal Server Error</response>
        [TokenAuthorization]
        [ResponseType(typeof(UserSelfConfiguration))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The getter sits directly on the data provider, not on one of the sub-providers
                // the other controllers use.
                var userConfiguration = dataProvider.GetUserSelfConfiguration(userId);

                return Request.CreateResponse(HttpStatusCode.OK, userConfiguration);
            }
            catch (Exception exception)
            {
                var errorMessage = $"could not get user self configuration for user {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Set all user parameters a user is allow to edit in the web management portal.
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, UserSelfConfiguration configuration)
        {
            try
            {
                // A missing or unbindable body arrives as null; returning 400 here keeps Validate
                // from being called on null.
                if (configuration == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "the configurations could not be parsed");
                }

                // Validation must stay before the write: an exception here jumps to the catch
                // block, so an invalid configuration is never stored.
                configuration.Validate();

                dataProvider.PutUserSelfConfiguration(userId, configuration);

                // The response body is the object as submitted and is not read back from the
                // provider, so it shows what was sent rather than what is stored afterwards.
                return Request.CreateResponse(HttpStatusCode.OK, configuration);
            }
            catch (Exception exception)
            {
                var errorMessage = $"could not set user self configuration for user {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
