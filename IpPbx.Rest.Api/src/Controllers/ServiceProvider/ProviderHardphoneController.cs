/*
 * Serves the provider-wide desk phone settings over HTTP. Get reads them through the data provider
 * that the base controller builds from the injected factory. Put hands the posted object to that
 * provider as bound. Failures in either action are logged and turned into a response by
 * ExceptionHandler.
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
    /// Reads and replaces the provider-wide desk phone settings; both actions need service-admin
    /// access.
    /// </summary>
    [UsedImplicitly]
    public class ProviderHardphoneController : IpPbxServiceProviderController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ProviderHardphoneController), true);

        public ProviderHardphoneController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(ProviderHardphoneSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                var results = dataProvider.ProviderHardphones.GetProviderHardphoneSettings();
                return Request.CreateResponse(HttpStatusCode.OK, results);
            }
            catch (Exception e)
            {
                // Here the message is a local variable rather than a constant, but it is used the
                // same way: it is logged and then passed to ExceptionHandler.
                var tempMessage = "Cannot get hardphone provider settings.";
                logger.Error(tempMessage, e);
                return ExceptionHandler.HandleIt(Request, tempMessage, e);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(ProviderHardphoneSettings settings)
        {
            try
            {
                // This action has no Validate call, so the bound settings object, even a null one,
                // goes straight to the setter.
                dataProvider.ProviderHardphones.SetProviderHardphoneSettings(settings);
                // A 200 with an empty body means only that the setter returned without throwing.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                const string msg = "Cannot set hardphone provider settings.";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }
    }
}
