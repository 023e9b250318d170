using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Web.Model;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API Controller for the read and update operations of tenant's SpecialServiceSettings.
    /// </summary>
    [UsedImplicitly]
    public class SpecialServiceSettingsController : IpPbxTenantController
    {
        /// <summary>
        /// Logger instance.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SpecialServiceSettingsController), true);

        /// <summary>
        /// Creates a new API controller for the read and update operations of tenant's SpecialServiceSettings.
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public SpecialServiceSettingsController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory) 
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets tenant's SpecialServiceSettings.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP Response.</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(IEnumerable<SpecialServiceSetting>))]
        public HttpResponseMessage Get()
        {
            // This action needs ServiceAdmin access and has no IpPbxRedirect attribute.
            try
            {
                // The settings are returned as read, with no filtering here.
                var settings = dataProvider.SpecialServiceSettings.GetSettings();
                return Request.CreateResponse(HttpStatusCode.OK, settings);
            }
            catch (Exception ex)
            {
                // The message is written out twice, so if it changes, the log text and the
                // response text must both be updated.
                logger.Error("Cannot get special service settings.", ex);
                return ExceptionHandler.HandleIt(Request, "Cannot get special service settings.", ex);
            }
        }

        /// <summary>
        /// Updates tenant's SpecialServiceSettings.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP Response.</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(IEnumerable<SpecialServiceSetting> serviceSettings)
        {
            // A null or empty list is passed to SetSettings without any check, so whatever it does
            // with them decides the outcome.
            try
            {
                // The whole list is handed over in one call and the reply has no body, so clients
                // must call Get again to see the result.
                dataProvider.SpecialServiceSettings.SetSettings(serviceSettings);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                // The message is written out twice, so if it changes, the log text and the
                // response text must both be updated.
                logger.Error("Cannot set special service settings.", ex);
                return ExceptionHandler.HandleIt(Request, "Cannot set special service settings.", ex);
            }
        }
    }
}
