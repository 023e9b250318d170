/*
 * Reads and replaces the SMTP settings through dataProvider.Server for the service administrator.
 * GET returns the current settings with 200. PUT first calls Validate on the incoming object and
 * only then stores it. If Validate throws, the write is skipped and the request ends in the shared
 * catch, which logs the message and returns the response built by ExceptionHandler.HandleIt.
 */
namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Tokens;
    using Domain;
    using JetBrains.Annotations;
    using TorroTia.Tracing;

    using ServiceProviderDomain = Domain.ServiceProviderDomain;

    #endregion

    /// <summary>
    /// Api functionality for smtp settings
    /// </summary>
    [UsedImplicitly]
    public class SmtpSettingsController : IpPbxServiceProviderController
    {
        /// <summary>
        /// One static trace instance per controller type, shared across requests.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SmtpSettingsController), true);
        public SmtpSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Get the smtp settings.
        /// </summary>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(ServiceProviderDomain.SmtpSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                var response = dataProvider.Server.GetSmtpSettings();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get smtp settings";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Set the smtp settings.
        /// </summary>
        /// <param name="smtpSettings"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Put(ServiceProviderDomain.SmtpSettings smtpSettings)
        {
            try
            {
                // Runs before SetSmtpSettings so that a throwing validation stops the write. A
                // request without a body leaves smtpSettings null, and this call then throws a
                // NullReferenceException that the catch handles like any other failure.
                smtpSettings.Validate();
                dataProvider.Server.SetSmtpSettings(smtpSettings);
                // No body is returned on success, only status 200.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot set smtp settings";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
