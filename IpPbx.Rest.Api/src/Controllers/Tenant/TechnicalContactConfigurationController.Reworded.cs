/*
 * Lets a service admin read and replace the technical contact configuration held by the data
 * provider's SystemSettings. GET returns the stored TechnicalContactConfiguration with 200. PUT
 * calls Validate on the posted configuration first, stores it only if that does not throw, and
 * then returns 200. In both actions any exception is logged with a fixed message and turned into
 * the response by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TechnicalContactConfigurationController
        : IpPbxTenantController
    {
        private static readonly STraceInfo
            logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TechnicalContactConfigurationController), true);

        public TechnicalContactConfigurationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(TechnicalContactConfiguration))]
        public HttpResponseMessage Get()
        {
            try
            {
                var technicalContactConfiguration = dataProvider.SystemSettings.GetTechnicalContactConfiguration();
                return Request.CreateResponse(HttpStatusCode.OK, technicalContactConfiguration);
            }
            catch (Exception ex)
            {
                // The fixed message is logged together with the exception and passed to HandleIt,
                // which builds the response.
                var message = "Cannot get technical contact configuration.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(TechnicalContactConfiguration configuration)
        {
            try
            {
                // A missing request body leaves configuration null, so this call throws and the
                // request ends in the catch instead of reaching the store.
                configuration.Validate();
                dataProvider.SystemSettings.SetTechnicalContactConfiguration(configuration);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = "Cannot set technical contact configuration.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
