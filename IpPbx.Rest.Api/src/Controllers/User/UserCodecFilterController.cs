/*
 * Serves a user's codec filter settings through a single GET action. The request first passes
 * token authorization and the user redirect attribute. The settings are then read through the call
 * configuration data provider inherited from the base controller and returned in a 200 response.
 * Any failure is logged and handed to the shared exception handler, whose response is returned
 * instead.
 */
namespace IpPbx.Rest.Api.Controllers.User
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;
    using Infrastructure;
    using TorroTia.Tracing;
    using Infrastructure.DataProvidersFactory;
    using Infrastructure.Redirect;
    using Infrastructure.Tokens;
    using Rest.Domain;
    using Rest.Domain.UserDomain;

    /// <summary>
    /// User Codec Filter Controller
    /// </summary>
    /// <seealso cref="IpPbx.Rest.Api.Controllers.User.IpPbxUserController" />
    public class UserCodecFilterController : IpPbxUserController
    {
        #region Static Members

        /// <summary>
        /// Trace logger shared by every instance of this controller and tied to the Mgmt trace
        /// switch.
        /// </summary>
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserCodecFilterController), true);

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserCodecFilterController"/> class
        /// </summary>
        /// <param name="dataProvidersFactory">The data providers factory.</param>
        public UserCodecFilterController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #endregion
        #region API

        /// <summary>
        /// Get user codec filter settings
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <returns> <see cref="UserCodecFilterSettings"/></returns>
        [ResponseType(typeof(UserCodecFilterSettings))]
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                // The settings object goes out as the response body as returned, without any
                // reshaping in the controller.
                var response = dataProvider.CallConfiguration.GetUserCodecFilterSettings(userId);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                // Every exception from the lookup ends here, and the message carries the user id
                // so both the log entry and the error response name the user.
                var error = $"could not get codec filter settings for user {userId}";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }
        #endregion
    }
}
