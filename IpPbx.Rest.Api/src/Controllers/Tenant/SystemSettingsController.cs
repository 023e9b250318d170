/*
 * Reads and updates the administrator view of the system settings. GET returns
 * GetAdminSystemSettings with 200 OK. PUT first runs the entity's own validation through a cast to
 * ValidatedEntity and only then stores the object with SetAdminSystemSettings. A failure in either
 * step is logged and turned into the response by ExceptionHandler.HandleIt, so a body that fails
 * validation is not written.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Attributes.ActionFilters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Controller class for system settings.    
    /// </summary>
    [UsedImplicitly]
    public class SystemSettingsController : IpPbxTenantController
    {
        /// <summary>
        /// Static readonly logger on the shared Mgmt trace switch; its entries are tagged with this
        /// controller's type.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SystemSettingsController), true);

        public SystemSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(Domain.TenantDomain.SystemSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                // Reads the admin view of the settings, which is the counterpart of
                // SetAdminSystemSettings used in PUT.
                Domain.TenantDomain.SystemSettings systemSettings = dataProvider.SystemSettings.GetAdminSystemSettings();
                return Request.CreateResponse(HttpStatusCode.OK, systemSettings);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get the admin system settings.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Put(Domain.TenantDomain.SystemSettings systemSettings)
        {
            try
            {
                ((ValidatedEntity)systemSettings).Validate();
                // Reached only when validation did not throw. The same object that was validated
                // is the one stored.
                dataProvider.SystemSettings.SetAdminSystemSettings(systemSettings);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot set the system settings.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
