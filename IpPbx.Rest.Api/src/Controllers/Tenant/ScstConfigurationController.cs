/*
 * Serves the tenant's scst configuration as ScstConfigurationInfo through a single GET action. It
 * is backed by dataProvider.Certificates rather than SystemSettings or Server. Errors are logged
 * and mapped by ExceptionHandler.HandleIt, as in the other tenant controllers.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitlyAttribute]
    public class ScstConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Static tracer shared across requests. The Mgmt switch defaults to TraceLevel Warning
        /// unless configured otherwise.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ScstConfigurationController), true);

        public ScstConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets Tenant scst configuration
        /// </summary>
        /// <returns>Current scst configuration</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ScstConfigurationInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The certificates provider supplies this value, and its result is forwarded in
                // the body without a null check.
                var result = this.dataProvider.Certificates.GetScstConfiguration();

                return Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception e)
            {
                var message = "Cannot get scst configuration";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
