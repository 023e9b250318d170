/*
 * Exposes a user's call properties over HTTP. A GET reads them from
 * dataProvider.CallConfiguration, and a PUT writes three signaling flags from the request body
 * back through SetCallSignaling. Both actions log any exception through the static logger and let
 * ExceptionHandler.HandleIt build the error response.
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
    public class CallPropertiesController : IpPbxUserController
    {
        #region Constructor

        public CallPropertiesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallPropertiesController), true); 

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the call properties for a specific user.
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
        [ResponseType(typeof(CallProperties))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The CallProperties object from the data provider is returned unchanged as the
                // 200 body.
                var cp = dataProvider.CallConfiguration.GetCallProperties(userId);
                return Request.CreateResponse(HttpStatusCode.OK, cp);
            }

            catch (Exception e)
            {
                var msg = $"could not get call properties for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }


        /// <summary>
        ///     Sets the call properties of a user: they are the user's call signaling flags.
        /// </summary>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, [FromBody] CallProperties callProperties)
        {
            try
            {
                // Only IsOwnNumberSuppressed, IsSecondCallEnabled and TransferOnHookOn are copied
                // into a new CallSignaling, so nothing else in the body reaches the data provider.
                // If the body is missing or cannot be bound, callProperties is null, the first
                // member access throws, and the catch below handles it.
                dataProvider.CallConfiguration.SetCallSignaling(userId, new CallSignaling
                {
                    IsOwnNumberSuppressed = callProperties.IsOwnNumberSuppressed,
                    IsSecondCallEnabled = callProperties.IsSecondCallEnabled,
                    TransferOnHookOn = callProperties.TransferOnHookOn
                });
                // Success answers 200 with no body, unlike Get, which returns the properties.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var msg = $"could not set call properties for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
