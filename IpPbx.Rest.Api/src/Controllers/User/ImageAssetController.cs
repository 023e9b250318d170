namespace IpPbx.Rest.Api.Controllers.User
{
  using System;
  using System.Diagnostics;
  using System.Net.Http;
  using System.Web.Http;
  using System.Web.Http.Description;

  using Extensions;

  using Infrastructure;
  using Infrastructure.DataProvidersFactory;
  using Infrastructure.Redirect;
  using Infrastructure.Tokens;

  using IpPbx.Rest.Api.SwaggerExtensions;
  using IpPbx.Rest.Domain;

  using TorroTia.Tracing;
  using System.IO;

  /// <summary>
  /// Serves stored images for a user as a raw file stream.
  /// </summary>
  public class ImageAssetController : IpPbxUserController
  {
    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ImageAssetController), true);

    public ImageAssetController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Gets the image as a stream
    /// </summary>
    /// <param name="userId">The user's id</param>
    /// <param name="fileName">The image name in DB</param>
    /// <param name="maxHeight">optional: height in px of the image</param>
    /// <returns>The response of the request with attached image</returns>
    [TokenAuthorization(AccessLevel.UserAdministration)]
    [ResponseType(typeof(byte[]))]
    [IpPbxRedirect(RedirectContext.User)]
    [OctetStreamResponse]
    public HttpResponseMessage GetByName(int userId, string fileName, int maxHeight = int.MaxValue)
    {
      try
      {
        // maxHeight defaults to int.MaxValue, which passes no effective height limit to the
        // provider.
        Stream stream = this.dataProvider.ImageAsset.GetImage(userId, fileName, maxHeight);
        // The requested file name is also used as the file name of the response.
        return this.Request.CreateFileResponse(fileName, stream);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not load the speed dials image with name{0} for user {1}", fileName, userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }
  }
}
