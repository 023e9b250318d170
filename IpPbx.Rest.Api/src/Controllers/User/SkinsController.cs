/*
 * Serves a user's skin files over HTTP: it returns a skin preview image as a file download,
 * uploads a skin from a multipart request, and deletes a skin file. Each action works through the
 * inherited data provider's client preferences. Each action also catches any exception, logs it
 * with a message naming the user or file, and turns it into an error response through a shared
 * handler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Api.Controllers.User
{
  public class SkinsController : IpPbxUserController
  {
    public SkinsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [TokenAuthorization]
    [IpPbxRedirect(RedirectContext.User)]
    [ResponseType(typeof (byte[]))]
    [OctetStreamResponse]
    public HttpResponseMessage GetPreviewByFileId(Guid fileId, int userId)
    {
      try
      {
        // The same fixed file name is passed to the provider and used as the download name in the
        // response.
        var fileStream = dataProvider.ClientPreferences.GetSkinPreviewByFileId(fileId, userId, "#SkinPreview#.bmp");

        return Request.CreateFileResponse("#SkinPreview#.bmp", fileStream);

      }
      catch (Exception ex)
      {
        var message = $"Could not load skin preview image with id {fileId} for user {userId}";
        logger.Error(message, ex);
        return ExceptionHandler.HandleIt(Request, message, ex);
      }
    }

    [TokenAuthorization]
    [ResponseType(typeof (Guid))]
    [MultipartParameter("fileInfo", typeof(SelectableFileInfo))]
    [OctetStreamParameter(ParameterName = "part1")]
    [IpPbxRedirect(RedirectContext.User)]
    public async Task<HttpResponseMessage> Post(int userId, bool mustOverwrite = false)
    {
      try
      {
        // The Skins category and mustOverwrite go to the shared upload helper, and with the
        // default of false no overwrite is requested.
        return await Request.UploadSelectableFileResponse(dataProvider.ClientPreferences, FileCategory.Skins, mustOverwrite, userId);
      }
      catch (Exception ex)
      {
        var message = $"Could not upload the skin file of the user with id {userId}.";
        logger.Error(message, ex);
        return ExceptionHandler.HandleIt(Request, message, ex);
      }
    }

    /// <summary>
    /// Deletion requires the UserAdministration access level, unlike the get and upload actions,
    /// which use plain token authorization.
    /// </summary>
    [TokenAuthorization(AccessLevel.UserAdministration)]
    [ResponseType(typeof(void))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Delete(int userId, Guid fileId)
    {
      try
      {
        dataProvider.ClientPreferences.DeleteSkinFile(userId, fileId);
        return Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception ex)
      {
        var message = $"Cannot delete user skin file {userId}";
        logger.Error(message, ex);
        return ExceptionHandler.HandleIt(Request, message, ex);
      }
    }

    /// <summary>
    /// The field is static, so one trace instance is shared by every controller instance and
    /// request.
    /// </summary>
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SkinsController), true);
  }
}
