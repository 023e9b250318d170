namespace IpPbx.Rest.Api.Controllers.User
{
  using System;
  using System.Diagnostics;
  using System.Net;
  using System.Net.Http;
  using System.Threading.Tasks;
  using System.Web.Http;
  using System.Web.Http.Description;

  using Extensions;

  using Infrastructure;
  using Infrastructure.DataProvidersFactory;
  using Infrastructure.Exceptions;
  using Infrastructure.Redirect;
  using Infrastructure.Tokens;

  using IpPbx.Rest.Api.SwaggerExtensions;
  using IpPbx.Rest.Domain;
  using IpPbx.Rest.Domain.TenantDomain;
  using IpPbx.Rest.Domain.UserDomain;

  using TorroTia.Tracing;

  /// <summary>
  /// Controller to manage skin files
  /// </summary>
  public class SkinFileController : IpPbxUserController
  {
    /// <summary>
    /// The trace switch is named "Mgmt" with a default level of "2", as in the other user
    /// controllers.
    /// </summary>
    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SkinFileController), true);

    public SkinFileController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Returns the skin preview by its file id
    /// </summary>
    /// <param name="fileId">The file id</param>
    /// <param name="userId">The user id who this file relates to</param>
    /// <returns>The skin preview file's stream</returns>
    [TokenAuthorization]
    [IpPbxRedirect(RedirectContext.User)]
    [ResponseType(typeof(byte[]))]
    [OctetStreamResponse]
    public HttpResponseMessage GetPreviewByFileId(Guid fileId, int userId)
    {
      try
      {
        // The same fixed name "#SkinPreview#.bmp" is passed to the provider and used as the
        // response file name, so both must stay in step.
        return this.Request.CreateFileResponse("#SkinPreview#.bmp", this.dataProvider.ClientPreferences.GetSkinPreviewByFileId(fileId, userId, "#SkinPreview#.bmp"));
      }
      catch (Exception e)
      {
        var error = string.Format("Could not load skin preview image with id {0} for user {1}", fileId, userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Posts a new skin file for a specific user.
    /// </summary>
    /// <param name="mustOverwrite">Indicates whether the file will be overwritten or duplicated in case of a name conflict.</param>
    [TokenAuthorization]
    [ResponseType(typeof(Guid))]
    [MultipartParameter("fileInfo", typeof(SelectableFileInfo))]
    [OctetStreamParameter(ParameterName = "part1")]
    [IpPbxRedirect(RedirectContext.User)]
    public async Task<HttpResponseMessage> Post(int userId, bool mustOverwrite = false)
    {
      try
      {
        // Uses the same upload helper as ringtones, but stores the file under the skin category.
        return await this.Request.UploadSelectableFileResponse(this.dataProvider.ClientPreferences, FileCategory.Skins, mustOverwrite, userId);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not upload the skin file of the user with id {0}.", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Deletes a skin file from a user
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="fileId">The file id</param>
    /// <returns>The response of the request</returns>
    [TokenAuthorization(AccessLevel.UserAdministration)]
    [ResponseType(typeof(void))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Delete(int userId, Guid fileId)
    {
      try
      {
        // Deleting a skin file requires the user administration access level, while uploading only
        // needs an authenticated caller.
        this.dataProvider.ClientPreferences.DeleteSkinFile(userId, fileId);
        return this.Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        // The message names only the user id; the file id is not part of the log text.
        var error = string.Format("Cannot delete user skin file {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }
  }
}
