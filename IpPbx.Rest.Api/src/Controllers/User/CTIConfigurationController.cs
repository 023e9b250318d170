using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// The CTI configuration controller contains methods to manage the cti configuration data.
    /// </summary>
    [UsedImplicitly]
    public class CTIConfigurationController : IpPbxUserController
    {
        /// <summary>
        /// The switch default "2" stands for TraceLevel.Warning, configurable under "Mgmt".
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(CTIConfigurationController));

        /// <inheritdoc />
        public CTIConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Retrieves the cti configuration of a user.
        /// </summary>
        /// <param name="userId">Id of the user whose cti configuration shall be retrieved.</param>
        /// <response code="200">The CTI configuration was retrieved successfully.</response>
        /// <response code="403">Unauthorized.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(CtiConfiguration))]
        public HttpResponseMessage Get(int userId)
        {
            
            try
            { 
                // A plain token is enough to read this. The userId is passed to the provider
                // unchecked.
                var result = dataProvider.Cti.GetCtiConfiguration(userId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var msg = $"Could not get cti setting for user {userId}.";
                logger.Error(msg, e);
                // The handler decides the status for any failure; only the 200 comes from this
                // method.
                return Infrastructure.ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        /// <summary>
        /// Changes the cti configuration of a user (the portal's user numbers page saves it).
        /// </summary>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, CtiConfiguration ctiConfiguration)
        {
            try
            {
                if (ctiConfiguration == null)
                {
                    throw new System.ComponentModel.DataAnnotations.ValidationException("The cti configuration could not be parsed.");
                }
                dataProvider.Cti.SetCtiConfiguration(userId, ctiConfiguration);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var msg = $"Could not update cti setting for user {userId}.";
                logger.Error(msg, e);
                return Infrastructure.ExceptionHandler.HandleIt(Request, msg, e);
            }
        }
    }

   
}
