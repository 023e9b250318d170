/*
 * Returns a user's voice number over HTTP. Get calls GetVoiceNumber on the data provider and
 * answers 200 with the result; exceptions are logged with the user id and converted by
 * ExceptionHandler.HandleIt.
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
    public class VoiceNumberController : IpPbxUserController
    {
        #region Constructor

        public VoiceNumberController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VoiceNumberController), true); 

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the user's domain registration number.
        /// </summary>
        /// <param name="userId"> The user id. </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find user.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization]
        [ResponseType(typeof(Number))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The result is returned unchanged; the ResponseType attribute declares it as a
                // single Number for API descriptions.
                var number = dataProvider.GetVoiceNumber(userId);
                return Request.CreateResponse(HttpStatusCode.OK, number);
            }
            catch (Exception e)
            {
                // Failures from the lookup are logged under this message and then mapped to a
                // response by the shared handler.
                var msg = $"could not get numbers for user {userId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
