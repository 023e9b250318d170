/*
 * Exposes one user's fax forwarding configuration over HTTP. Get fetches it from the fax
 * forwarding data provider and returns it with 200. Post rejects a missing body, validates the
 * rest and passes it to the provider's update method. Both actions need a token and go through the
 * user redirect attribute. Any exception is logged with a message naming the user and then turned
 * into a response by ExceptionHandler.HandleIt, so callers always get an HTTP answer rather than
 * an unhandled error.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System.Net.Http;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class FaxForwardingController : IpPbxUserController
    {
        /// <summary>
        /// One static tracer on the Mgmt switch is shared by all instances of this controller.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FaxForwardingController), true);

        public FaxForwardingController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the Fax Forwarding configuration for a single user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the requested user.</param>
        /// <returns>The fax forwarding configuration.</returns>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(FaxForwardingConfiguration))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var faxForwardingConfiguration = this.dataProvider.FaxForwarding.GetFaxForwardingConfiguration(userId);
                return this.Request.CreateResponse(HttpStatusCode.OK, faxForwardingConfiguration);
            }
            catch ( Exception exception )
            {
                // The user id goes into the message so a failed read can be traced to one user in
                // the log.
                var errorMessage = string.Format("Could not get fax forwarding configuration for the user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Updates the Fax Forwarding configuration for the specified user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the requested user.</param>
        /// <param name="config">The Fax Forwarding configuration.</param>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Post(int userId, FaxForwardingConfiguration config)
        {
            try
            {
                // A null config means the request body could not be bound to a
                // FaxForwardingConfiguration. Throwing here lets the shared catch log it and build
                // the error response.
                if (config == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("Fax Forwarding configuration could not be parsed.");
                }
                // Validation throws before the update call, so an invalid configuration never
                // reaches the provider.
                config.Validate();
                this.dataProvider.FaxForwarding.UpdateFaxForwardingConfiguration(userId, config);
                // Returns 200 with an empty body; the caller must issue a Get to see the stored
                // result.
                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch( Exception exception )
            {
                var errorMessage = string.Format("Could not update the fax forwarding configuration for the user with id {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
