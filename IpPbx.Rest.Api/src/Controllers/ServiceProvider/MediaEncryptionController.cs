/*
 * Serves the provider's media encryption settings over HTTP. Get reads them through the data
 * provider that the base controller builds from the injected factory. Put validates a posted
 * settings object before storing it. Both actions log any failure and turn it into a response
 * through ExceptionHandler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Routes;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Providers;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    /// <summary>
    /// Reads and replaces the provider-wide media encryption settings; both actions need
    /// service-admin access.
    /// </summary>
    [UsedImplicitly]
    public class MediaEncryptionController : IpPbxServiceProviderController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(MediaEncryptionController), true);

        /// <summary>
        /// The factory is handed to the base controller, which supplies the dataProvider field both
        /// actions use.
        /// </summary>
        public MediaEncryptionController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(MediaEncryptionSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The fetched settings are serialized straight into the 200 body, and any
                // exception while fetching goes to the catch below.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.MediaEncription.GetMediaEncryptionSettings());
            }
            catch (Exception e)
            {
                const string msg = "Cannot get the media encryption settings.";
                // The same message is logged with the exception and passed to ExceptionHandler,
                // which builds the error response.
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(MediaEncryptionSettings mediaEncryptionSettings)
        {
            // A missing body binds as null, so the Validate call throws and the catch returns an
            // error response.
            try
            {
                // Validation comes first so invalid settings are never written.
                mediaEncryptionSettings.Validate();
                dataProvider.MediaEncription.SetMediaEncryptionSettings(mediaEncryptionSettings);
                // Success is a 200 with no body.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                const string msg = "Cannot set the media encryption settings.";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }
    }
}
