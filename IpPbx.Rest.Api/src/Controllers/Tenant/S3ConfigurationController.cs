/*
 * Stores, reads and removes the tenant's S3 configuration, and each action makes a single call on
 * dataProvider.SystemSettings. Input arrives as the S3Configuration parameter type while responses
 * carry S3ConfigurationInfo, so what a client sends and what it gets back are different types. Any
 * exception is logged through the static logger and converted into a response by
 * ExceptionHandler.HandleIt.
 */
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class S3ConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Static tracer shared by all requests, using the same Mgmt switch as the other tenant
        /// controllers.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(S3ConfigurationController), true);

        public S3ConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Sets Tenant s3 configuration
        /// </summary>
        /// <param name="s3Configuration">New s3 configuration</param>
        /// <returns>s3 configuration</returns>
        [ResponseType(typeof(S3ConfigurationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromBody] S3Configuration s3Configuration)
        {
            try
            {
                // Unlike the federation Put, the response uses the provider's return value
                // directly and makes no second read. Whatever PutS3Configuration returns is sent
                // with 200.
                var result = this.dataProvider.SystemSettings.PutS3Configuration(s3Configuration);

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot puts3configuration";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Gets Tenant s3 configuration
        /// </summary>
        /// <returns>Current s3 configuration</returns>
        [ResponseType(typeof(S3ConfigurationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Passes the provider's result through unchanged. There is no null check, so an
                // absent configuration reaches the client in whatever form the provider returns,
                // with 200.
                var result = this.dataProvider.SystemSettings.GetS3Configuration();

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot get s3 configuration.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Deletes Tenant s3 configuration
        /// </summary>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete()
        {
            try
            {
                // No key is passed, unlike the federation Delete, so the provider alone decides
                // what to remove. Success is a bare 200 with no body.
                this.dataProvider.SystemSettings.DeleteS3Configuration();

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var message = "Cannot delete s3 configuration.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
