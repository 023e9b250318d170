/*
 * Holds two service-administrator controllers backed by dataProvider.Server. One reports
 * transcription service information; the other reads and updates voice message settings. Neither
 * carries a redirect attribute, unlike the SystemSettings-based tenant controllers. Each action
 * logs any exception through its own class's static logger and returns the response that
 * ExceptionHandler.HandleIt builds.
 */
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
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
    public class VoiceTranscriptionServiceInfoController : IpPbxTenantController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VoiceTranscriptionServiceInfoController), true);

        public VoiceTranscriptionServiceInfoController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Read-only: this class offers no action that changes the transcription service
        /// information.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(TranscriptionServiceInfo))]
        public HttpResponseMessage Get()
        {
            try
            {
                var transcriptionServiceInfo = this.dataProvider.Server.GetTranscriptionServiceInfo();
                return this.Request.CreateResponse(HttpStatusCode.OK, transcriptionServiceInfo);
            }
            catch (Exception e)
            {
                var message = "Cannot get voice message settings";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }

    /// <summary>
    /// Has its own static logger, so its log lines carry this type rather than the transcription
    /// controller's.
    /// </summary>
    [UsedImplicitlyAttribute]
    public class VoiceMessageSettingsController : IpPbxTenantController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VoiceMessageSettingsController), true);

        public VoiceMessageSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Reads the same VoiceMessageSettings type that Put accepts, so a client can round-trip
        /// the object.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(VoiceMessageSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                VoiceMessageSettings voiceMessageSettings = this.dataProvider.Server.GetVoiceMessageSettings();
                return this.Request.CreateResponse(HttpStatusCode.OK, voiceMessageSettings);
            }
            catch (Exception e)
            {
                var message = "Cannot get voice message settings";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Put(VoiceMessageSettings settings)
        {
            try
            {
                // Validate runs before the write. If it throws, SetVoiceMessageSettings is never
                // called and the catch block turns the exception into the response.
                settings.Validate();

                this.dataProvider.Server.SetVoiceMessageSettings(settings);

                // Success returns 200 with no body, so a client must GET to see the stored
                // settings.
                return this.Request.CreateResponse(HttpStatusCode.OK );
            }
            catch (Exception e)
            {
                var message = "Cannot set voice message settings";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
