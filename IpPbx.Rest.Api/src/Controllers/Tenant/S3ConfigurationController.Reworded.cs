using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API controller to configure amazon S3.
    /// </summary>
    public class S3ConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(S3ConfigurationController), true);

        /// <summary>
        /// Creates a new API controller for S3 configuration.
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public S3ConfigurationController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Updates the S3 configuration.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <param name="s3Configuration">S3 configuration.</param>
        /// <returns>HTTP Response containing S3 configuration in its content.</returns>
        [ResponseType(typeof(S3ConfigurationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromBody]S3Configuration s3Configuration)
        {
            // Any failure, including one raised by a null body, is logged and then converted by
            // ExceptionHandler.HandleIt instead of escaping the action.
            try
            {
                // The request type is S3Configuration but the reply type is S3ConfigurationInfo,
                // so the client gets back the stored view and not its own input.
                S3ConfigurationInfo response = dataProvider.SystemSettings.PutS3Configuration(s3Configuration);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                // This text goes to both the log and the error response, so a change here changes
                // what clients see.
                var errorMessage = "Cannot puts3configuration";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }


        /// <summary>
        /// Gets the S3 configuration.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP Response containing S3 configuration in its content.</returns>
        [ResponseType(typeof(S3ConfigurationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The reply carries the S3ConfigurationInfo view, not the S3Configuration type
                // that Put accepts.
                S3ConfigurationInfo response = dataProvider.SystemSettings.GetS3Configuration();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                var errorMessage = "Cannot get s3 configuration.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Deletes the S3 configuration.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP OK when suceeds.</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete()
        {
            try
            {
                // Nothing is returned by the delete, so success is shown only by a plain 200 with
                // no body.
                dataProvider.SystemSettings.DeleteS3Configuration();
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                // Logged and handled the same way as in Put and Get, so clients get one consistent
                // error shape.
                var errorMessage = "Cannot delete s3 configuration.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

    }
}
