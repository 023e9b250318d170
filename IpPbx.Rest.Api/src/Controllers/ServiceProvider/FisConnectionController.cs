/*
 * Exposes one GET that returns the result of dataProvider.Firmwares.CheckFisConnection with status
 * 200. Any exception is logged and handed to ExceptionHandler.HandleIt, which builds the error
 * response instead.
 */
namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;
    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Tokens;
    using Domain;
    using TorroTia.Tracing;
    using ServiceProviderDomain = Domain.ServiceProviderDomain;

    #endregion

    public class FisConnectionController : IpPbxServiceProviderController
    {
        /// <summary>
        /// Shared by all requests of this controller. The TraceSwitch default value string "2" is
        /// read by System.Diagnostics as TraceLevel.Warning unless configuration sets the switch
        /// otherwise.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FisConnectionController), true);
        public FisConnectionController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Check the connection and the credentials for the FIS server.
        /// </summary>
        /// <returns>True if the connection was successful otherwise Error.</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(bool))]
        public HttpResponseMessage Get()
        {
            try
            {
                // Whatever the provider returns, including false, is sent with status 200; only an
                // exception reaches the catch.
                var response = dataProvider.Firmwares.CheckFisConnection();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                const string message = "Check FIS connection failed";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
