/*
 * Reads and writes the special service settings for service administrators. GET returns the
 * collection from dataProvider.SpecialServiceSettings.GetSettings with 200 OK. PUT hands the whole
 * posted collection to SetSettings and answers 200 OK with no body. Unlike the system settings
 * controller, no Validate call is made here before the data provider is called. Every exception is
 * logged and passed to ExceptionHandler.HandleIt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class SpecialServiceSettingsController : IpPbxTenantController
    {
        /// <summary>
        /// Static readonly logger bound to the shared Mgmt trace switch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SpecialServiceSettingsController), true);

        public SpecialServiceSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(IEnumerable<SpecialServiceSetting>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The settings come back as a collection and are serialized as one response body.
                var specialServiceSettings = dataProvider.SpecialServiceSettings.GetSettings();
                return Request.CreateResponse(HttpStatusCode.OK, specialServiceSettings);

            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get special service settings.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Put(IEnumerable<SpecialServiceSetting> serviceSettings)
        {
            try
            {
                // The bound collection is passed on unchecked, even when model binding produced
                // null. Whatever SetSettings throws is logged and answered through the catch.
                dataProvider.SpecialServiceSettings.SetSettings(serviceSettings);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot set special service settings.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
