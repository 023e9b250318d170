/*
 * Every action catches any exception, logs it with its own message, and lets ExceptionHandler
 * build the response. Put validates the settings before they reach the server data provider. Post
 * passes the posted settings straight to the test send and answers 400 itself only when the send
 * reports false.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The tenant's mail settings (tenant/smtp): read, set, and a test mail sent with the posted
    /// settings, through the tenant's server data provider.
    /// </summary>
    [UsedImplicitly]
    public class SmtpSettingsController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SmtpSettingsController), true);

        public SmtpSettingsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(SmtpSettings))]
        public HttpResponseMessage Get()
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Server.GetSmtpSettings());
            }
            catch (Exception ex)
            {
                const string message = "Cannot get smtp settings";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Put(SmtpSettings smtpSettings)
        {
            try
            {
                // Validation runs before the write, so settings that fail it never reach
                // SetSmtpSettings. A body that did not bind leaves smtpSettings null, and this
                // call then throws into the catch.
                smtpSettings.Validate();
                dataProvider.Server.SetSmtpSettings(smtpSettings);
                // Answers an empty 200, and the stored settings are not sent back.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot set smtp settings";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>Sends a test mail with the posted settings; a mail the server could not send answers 400.</summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Post(SmtpSettings smtpSettings)
        {
            try
            {
                // The posted settings are not validated before the send. A false result gives 400
                // with fixed text, while a thrown exception goes through ExceptionHandler.
                return dataProvider.Server.SendTestMailWithSmtpSettings(smtpSettings)
                    ? Request.CreateResponse(HttpStatusCode.OK)
                    : Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot send the test mail");
            }
            catch (Exception ex)
            {
                // This is the same text as the 400 answer above, but only this thrown case is
                // logged.
                const string message = "Cannot send the test mail";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
