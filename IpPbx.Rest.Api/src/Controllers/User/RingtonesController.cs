/*
 * Exposes per-user ringtone endpoints. One action uploads a ringtone by passing the multipart
 * request to a shared selectable-file upload helper under the ringtone category. The other lists
 * the user's ringtones from the client preferences provider. Both actions route by user through
 * the redirect attribute. On any exception they log the error and turn it into an HTTP response
 * through ExceptionHandler instead of rethrowing.
 */
namespace IpPbx.Rest.Api.Controllers.User
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Net;
  using System.Net.Http;
  using System.Threading.Tasks;
  using System.Web.Http;
  using System.Web.Http.Description;

  using Extensions;

  using Infrastructure;
  using Infrastructure.DataProvidersFactory;
  using Infrastructure.Redirect;
  using Infrastructure.Tokens;

  using IpPbx.Rest.Api.SwaggerExtensions;
  using IpPbx.Rest.Domain;
  using IpPbx.Rest.Domain.TenantDomain;
  using IpPbx.Rest.Domain.UserDomain;

  using TorroTia.Tracing;

  /// <summary>
  /// Controller to manage ringtones
  /// </summary>
  public class RingtonesController : IpPbxUserController
  {
    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RingtonesController), true);

    public RingtonesController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Upload needs only a valid token, while listing requires the user administration access
    /// level; the parameter attributes declare the expected body parts, a fileInfo part plus a
    /// binary part1.
    /// </summary>
    [TokenAuthorization]
    [ResponseType(typeof(Guid))]
    [MultipartParameter("fileInfo", typeof(SelectableFileInfo))]
    [OctetStreamParameter(ParameterName = "part1")]
    [IpPbxRedirect(RedirectContext.User)]
    public async Task<HttpResponseMessage> Post(int userId, [FromUri]bool mustOverwrite = false)
    {
      try
      {
        // Awaiting inside the try means faults raised by the asynchronous upload are also caught
        // below; mustOverwrite is read from the query string and passed on to settle name
        // conflicts.
        return await this.Request.UploadSelectableFileResponse(this.dataProvider.ClientPreferences, FileCategory.RingTones, mustOverwrite, userId);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not upload the ringtone file of the user with id {0}.", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Gets the user's ringtones
    /// Valid for User administation access level 
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <returns>The list of ringtones</returns>
    [TokenAuthorization(AccessLevel.UserAdministration)]
    [ResponseType(typeof(IEnumerable<SelectableFile>))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage GetRingtones(int userId)
    {
      try
      {
        var ringtones = this.dataProvider.ClientPreferences.GetRingtones(userId);
        // Whatever the provider returns, including an empty list, is serialized with 200 OK.
        return this.Request.CreateResponse(HttpStatusCode.OK, ringtones);
      }
      catch (Exception e)
      {
        var error = string.Format("Cannot get ringtones files {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }
  }
}
