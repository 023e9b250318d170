/*
 * Exposes the tenant file system configuration over HTTP: Put checks and stores a submitted
 * configuration, and Get reads the current one, both through the SystemSettings provider held by
 * the base controller. Both actions require tenant administration tokens and carry the tenant
 * redirect attribute. Every failure, whether from the null check, from validation or from the
 * provider, falls into one catch block. That block logs it through the shared static logger and
 * lets HandleIt build the error response from the message and the exception.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Diagnostics;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class FileSystemConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so one logger serves every instance of this controller; the TraceSwitch named
        /// Mgmt is given the default level string 2, which System.Diagnostics reads as
        /// TraceLevel.Warning.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (FileSystemConfigurationController), true);

        public FileSystemConfigurationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Store file system configuration. An empty value for a field means that the configuration entry is deleted.
        /// </summary>
        /// <param name="fileSystemConfiguration"></param>
        /// <returns></returns>
        [ResponseType(typeof(FileSystemConfigurationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromBody] FileSystemConfiguration fileSystemConfiguration)
        {
            try
            {
                // A missing or unbindable body arrives here as null, and throwing at this point
                // reports it under this controller's message instead of failing inside Validate.
                if (fileSystemConfiguration == null)
                {
                    throw new ArgumentNullException("FileSystemConfiguration is null");
                }
                // Any exception Validate throws ends the request before PutFileSystemConfiguration
                // is reached, so nothing is stored for a configuration that fails validation.
                fileSystemConfiguration.Validate();

                FileSystemConfigurationInfo config = dataProvider.SystemSettings.PutFileSystemConfiguration(fileSystemConfiguration);
                // The response carries the configuration info returned by the provider after
                // storing, not the submitted body.
                return Request.CreateResponse(HttpStatusCode.OK, config);
            }
            catch (Exception e)
            {
                var msg = "Cannot put file system configuration";
                logger.Error(msg, e);
                return Request.HandleIt(msg, e);
            }
        }

        /// <summary>
        /// Get file system configuration. An empty value for a field means that the configuration entry was not set.
        /// </summary>
        [ResponseType(typeof(FileSystemConfigurationInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                FileSystemConfigurationInfo config = dataProvider.SystemSettings.GetFileSystemConfiguration();

                return Request.CreateResponse(HttpStatusCode.OK, config);
            }
            catch (Exception e)
            {
                var msg = "Cannot get file system configuration.";
                logger.Error(msg, e);
                return Request.HandleIt(msg, e);
            }
        }
    }
}
