/*
 * Manages skin files that belong to no single tenant: uploading one, fetching its preview image
 * and deleting it, all through the global skin file provider. Every action needs a service admin
 * token and carries the tenant redirect attribute. Each action wraps its work in a try/catch that
 * logs the failure and returns the shared handler's error response.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class GlobalSkinFileController : IpPbxTenantController
  {
    public GlobalSkinFileController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    [TokenAuthorization(AccessLevel.ServiceAdmin)]
    [ResponseType(typeof(Guid))]
    [MultipartParameter("fileInfo", typeof(SelectableFileInfo))]
    [OctetStreamParameter(ParameterName = "part1")]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public async Task<HttpResponseMessage> Post(bool mustOverwrite = false)
    {
      try
      {
        // The await sits inside the try, so exceptions thrown while the asynchronous upload
        // completes are caught here instead of faulting the returned task.
        return await Request.UploadSelectableFileResponse(dataProvider.GlobalSkinFiles, FileCategory.Skin, mustOverwrite);
      }
      catch (Exception ex)
      {
        var msg = "Could not upload the global skin file.";
        logger.Error(msg, ex);

        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    [TokenAuthorization(AccessLevel.ServiceAdmin)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    [ResponseType(typeof(byte[]))]
    [OctetStreamResponse]
    public HttpResponseMessage GetPreview(Guid fileId)
    {
      try
      {
        // The same literal file name is given both to the provider and to the response below, so a
        // change to one should be made to the other.
        var file = dataProvider.GlobalSkinFiles.GetSkinPreview(fileId, "#SkinPreview#.bmp");
        // The preview bytes go back as a file response under that name, matching the octet stream
        // response declared above.
        return Request.CreateFileResponse("#SkinPreview#.bmp", file);
      }
      catch (Exception ex)
      {
        // The file id is put into the message, so the log entry shows which preview failed.
        var msg = string.Format("Could not load skin preview image with id {0}", fileId);
        logger.Error(msg, ex);
        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    [TokenAuthorization(AccessLevel.ServiceAdmin)]
    [ResponseType(typeof(void))]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Delete(Guid fileId)
    {
      try
      {
        dataProvider.GlobalSkinFiles.DeleteGlobalSkinFile(fileId);
        // A successful delete returns 200 with no body, in line with the void response type.
        return Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception ex)
      {
        var msg = string.Format("Cannot delete global skin file {0}", fileId);
        logger.Error(msg, ex);

        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GlobalSkinFileController));
  }

}
