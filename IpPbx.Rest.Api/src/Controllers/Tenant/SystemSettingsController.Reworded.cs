/*
 * Lets a service admin read and replace the admin system settings through the data provider's
 * SystemSettings. GET returns the current settings with 200. PUT validates the posted settings,
 * stores them only after that passes, and returns 200. Any exception, including a validation
 * failure, is logged and converted to a response by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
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
    public class SystemSettingsController
        : IpPbxTenantController
    {
        private static readonly STraceInfo
            logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SystemSettingsController), true);

        public SystemSettingsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(SystemSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                var systemSettings = dataProvider.SystemSettings.GetAdminSystemSettings();
                return Request.CreateResponse(HttpStatusCode.OK, systemSettings);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get the admin system settings.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(SystemSettings systemSettings)
        {
            // Validate is reached through a cast to ValidatedEntity; a null body makes that call
            // throw, so the request ends in the catch rather than being stored.
            try
            {
                ((ValidatedEntity)systemSettings).Validate();
                // Runs only if validation did not throw, so settings that fail validation never
                // reach the store.
                dataProvider.SystemSettings.SetAdminSystemSettings(systemSettings);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot set the system settings.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
