/*
 * Returns a user's feature profile over HTTP: it asks dataProvider.Features for it and serializes
 * the result into a 200 response. Any exception is logged with the user id and turned into a
 * response by ExceptionHandler.HandleIt.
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
    public class FeatureProfileController : IpPbxUserController
    {
        #region Constructor

        public FeatureProfileController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// Static, so every request instance writes through one trace source under the Mgmt switch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FeatureProfileController), true); 

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the feature profile for the given user <paramref name="userId" />.
        /// </summary>
        /// <param name="userId"> The user id. </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [ResponseType(typeof(FeatureProfile))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The profile is passed through unchanged: whatever the data provider returns,
                // including null, becomes the response body.
                var profile = dataProvider.Features.GetFeatureProfile(userId);
                return Request.CreateResponse(HttpStatusCode.OK, profile);
            }
            catch (Exception e)
            {
                // Any failure from the lookup lands here. The status code is chosen by the shared
                // handler, not by this controller.
                var msg = $"could not get feature profile for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
