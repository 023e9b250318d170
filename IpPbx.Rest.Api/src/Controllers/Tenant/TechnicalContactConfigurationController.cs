/*
 * Lets service administrators read and replace the technical contact configuration kept in the
 * system settings. GET returns GetTechnicalContactConfiguration with 200 OK. PUT calls the
 * configuration's Validate before SetTechnicalContactConfiguration, so storing happens only after
 * validation passes. Both actions catch every exception, log it with the Mgmt switch and return
 * the result of ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Attributes.ActionFilters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TechnicalContactConfigurationController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TechnicalContactConfigurationController), true);

        public TechnicalContactConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(TechnicalContactConfiguration))]
        public HttpResponseMessage Get()
        {
            try
            {
                // Reads the configuration through the SystemSettings provider, the same provider
                // that PUT writes to.
                TechnicalContactConfiguration configuration = dataProvider.SystemSettings.GetTechnicalContactConfiguration();
                return Request.CreateResponse(HttpStatusCode.OK, configuration);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get technical contact configuration.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Put(TechnicalContactConfiguration configuration)
        {
            try
            {
                // Validation comes before the write, so a configuration that fails it is rejected
                // without calling SetTechnicalContactConfiguration. The resulting exception is
                // answered through the catch.
                configuration.Validate();
                // On success the response carries no body, only 200 OK.
                dataProvider.SystemSettings.SetTechnicalContactConfiguration(configuration);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot set technical contact configuration." ;
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
