/*
 * Serves a user's client preferences, read through the data provider. The single action passes the
 * user id from the request to the provider and returns the result with status 200. On any
 * exception it logs a message naming the user and lets the shared exception handler build the
 * response.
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
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller of the all client preferences of a Velvodex User.
    /// </summary>
    public class ClientPreferencesController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ClientPreferencesController), true);

        /// <inheritdoc />
        public ClientPreferencesController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get all client preference parameter.
        /// </summary>
        /// <returns>Collection of all client preference parameter.</returns>
        /// <response code="200">OK</response> 
        /// <response code="400">Bad Request</response>
        /// <response code="401">The requesting user is not authorized</response>
        /// <response code="500">Internal Server Error</response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(ClientPreferences))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var clientPreferences = dataProvider.ClientPreferences.GetClientPreferences(userId);

                // A null result from the provider is still answered with 200 and no further check.
                return Request.CreateResponse(HttpStatusCode.OK, clientPreferences);
            }
            catch (Exception exception)
            {
                // The user id in the message ties the log entry to the request that failed.
                var errorMessage = $"Could not get the client preferences for the user with id {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
