/*
 * Exposes the tenant's file system configuration over HTTP. A PUT checks the posted configuration,
 * validates it and stores it through the system settings provider, then returns what the provider
 * hands back. A GET reads the configuration back from the same provider. Both actions need a
 * tenant administration token. Any exception, including a validation failure, is logged through
 * the class-wide tracer and turned into an error response by the shared exception handler, so
 * nothing escapes either action.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class FileSystemConfigurationController : IpPbxTenantController
  {
    public FileSystemConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [ResponseType(typeof(FileSystemConfigurationInfo))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Put([FromBody] FileSystemConfiguration fileSystemConfiguration)
    {
      try
      {
        // An empty request body leaves the parameter null. Throwing here sends that case down the
        // same catch path as any other failure, instead of passing null on to the provider.
        if (fileSystemConfiguration == null)
        {
          throw new ArgumentNullException(("FileSystemConfiguration is null"));
        }

        // Validation runs before the write, so an invalid configuration raises before anything is
        // stored; the catch below turns that exception into the response.
        fileSystemConfiguration.Validate();
        // The client receives the provider's return value, not the object it posted.
        var result = dataProvider.SystemSettings.PutFileSystemConfiguration(fileSystemConfiguration);

        return Request.CreateResponse(HttpStatusCode.OK, result);
      }
      catch (Exception ex)
      {
        var msg = "Cannot put file system configuration";
        logger.Error(msg, ex);
        // The shared handler builds the error response from the message and the exception; which
        // status code it chooses is decided there, not here.
        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    [ResponseType(typeof(FileSystemConfigurationInfo))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        var configuration = dataProvider.SystemSettings.GetFileSystemConfiguration();

        return Request.CreateResponse(System.Net.HttpStatusCode.OK, configuration);
      }
      catch (Exception e)
      {
        var msg = "Cannot get file system configuration.";
        logger.Error(msg, e);
        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, e);
      }
    }

    /// <summary>
    /// Static tracer shared by every request this controller type handles.
    /// </summary>
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FileSystemConfigurationController));
  }
}
