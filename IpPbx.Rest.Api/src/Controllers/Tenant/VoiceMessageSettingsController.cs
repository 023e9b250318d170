/*
 * Lets a service administrator read and replace the voice message settings held by the server data
 * provider. Get returns the current settings with status 200. Put validates the incoming object
 * before storing it, so settings that fail Validate are never passed to SetVoiceMessageSettings.
 * Failures in either action are logged with a fixed reason and turned into a response by
 * ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Helpers;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class VoiceMessageSettingsController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(VoiceMessageSettingsController), true);

        public VoiceMessageSettingsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }
        /// <summary>
        /// Reading the settings needs the ServiceAdmin access level, the same level that Put
        /// requires.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(VoiceMessageSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                var settings = dataProvider.Server.GetVoiceMessageSettings();
                return Request.CreateResponse(HttpStatusCode.OK, settings);
            }
            catch (Exception ex)
            {
                const string reason = "Cannot get voice message settings";
                logger.Error(reason, ex);
                return ExceptionHandler.HandleIt(Request, reason, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Put(VoiceMessageSettings settings)
        {
            try
            {
                // If Validate throws, control jumps to the catch block and nothing is stored.
                settings.Validate();
                dataProvider.Server.SetVoiceMessageSettings(settings);
                // On success the response carries only the 200 status, with no body.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string reason = "Cannot set voice message settings";
                logger.Error(reason, ex);
                return ExceptionHandler.HandleIt(Request, reason, ex);
            }
        }
    }
}
