/*
 * Returns the location data for a user over HTTP. Get asks dataProvider.Locations for the user's
 * location and sends it back in a 200 response, while any exception is logged and handed to
 * ExceptionHandler.HandleIt to build the error reply.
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
    public class LocationController : IpPbxUserController
    {
        #region Constructor

        public LocationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LocationController), true); 

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the location data set for the given user.
        /// </summary>
        /// <param name="userId"> The user id. </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [ResponseType(typeof(Location))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {

                // The user id is passed on unchecked. Any validation of it is left to the data
                // provider, whose exceptions end in the catch below.
                var location = dataProvider.Locations.GetLocation(userId);
                return Request.CreateResponse(HttpStatusCode.OK, location);
            }
            catch (Exception e)
            {
                // Every failure is reported under the same message, whatever its cause; the
                // handler decides the status code.
                var msg = $"could not get location for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
