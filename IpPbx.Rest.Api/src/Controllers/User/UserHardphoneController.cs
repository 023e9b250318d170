namespace IpPbx.Rest.Api.Controllers.User
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;
    using IpPbx.Configuration.Model.Parameters;
    using Infrastructure;
    using Infrastructure.DataProvidersFactory;
    using Infrastructure.Extensions;
    using Infrastructure.Redirect;
    using Infrastructure.Tokens;
    using Rest.Domain;
    using Rest.Domain.Infrastructure;
    using Rest.Domain.UserDomain;
    using TorroTia.Tracing;

    /// <summary>
    /// User Hardphone support entity
    /// </summary>
    public class UserHardphoneController : IpPbxUserController
    {
        #region Static Members

        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserHardphoneController), true);

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserHardphoneController"/> class
        /// </summary>
        /// <param name="dataProvidersFactory">The data providers factory.</param>
        public UserHardphoneController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #endregion

        #region API

        /// <summary>
        /// Gets the collection of <see cref="DcfDeviceInfo"/> from <param name="userId"></param>
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>The user's Hardphone Device Lists.</returns>
        [ResponseType(typeof(ICollection<DcfDeviceInfo>))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Get([FromUri]int userId)
        {
            try
            {
                var deviceList = dataProvider.GetDevices(userId);
                return Request.CreateResponse(HttpStatusCode.OK, deviceList);
            }
            catch (Exception ex)
            {
                var error = $"cannot get user hardphone device list {userId}";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }

        /// <summary>
        /// Gets the user's hardphone devices that obey a query filter (users/{UserId}/hardphonelist), so a user
        /// without administration lists their own.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="queryParameters">the params to filter by</param>
        /// <returns>the user's hardphones that obey the query filter given</returns>
        [ResponseType(typeof(DomainList<DcfDeviceInfo>))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Post([FromUri]int userId, [FromBody]UserDcfDeviceQueryParameters queryParameters)
        {
            try
            {
                queryParameters = queryParameters ?? new UserDcfDeviceQueryParameters();
                queryParameters.UserId = userId;
                return Request.CreateResponse(HttpStatusCode.OK, DataProvidersContext.TenantDataProvider.Hardphones.GetDevicesInfoList(queryParameters));
            }
            catch (Exception ex)
            {
                var error = $"cannot get user hardphone list {userId}";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }

        /// <summary>
        /// Configures a number of device modules using the paramaters provided.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="paramaters">The device module update paramaters.</param>
        /// <returns>The Http Response message</returns>
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Put([FromUri]int userId, DcfModuleUpdateParameters paramaters)
        {
            try
            {
                // Web API binds a body it cannot deserialize into DcfModuleUpdateParameters as
                // null instead of throwing, so a malformed body is caught here and reported as a
                // ValidationException.
                if (paramaters == null)
                {
                    throw new ValidationException($"The dls module parameters could not be parsed properly");
                }

                // Validation runs before anything is written, so invalid parameters never reach
                // SetDeviceModules; its exceptions go through the same catch.
                paramaters.Validate();
                dataProvider.SetDeviceModules(userId, paramaters);

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                // Validation and provider failures both end here; they are logged at error level
                // with the user id before ExceptionHandler builds the response.
                var error = $"cannot set the user modules user id {userId}";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }

        #endregion
    }
}
