/*
 * Exposes a user's speed dial entries over HTTP, letting callers list them, fetch one, update them
 * from an array and delete one by id. Each action passes the user id, plus any entry id or body,
 * to the data provider's SpeedDials and wraps the result in a 200 response. All four actions
 * require a token and carry the user-context redirect attribute. Any exception is logged with a
 * message naming the user and then turned into an HTTP response by ExceptionHandler, so no error
 * escapes an action.
 */
namespace IpPbx.Rest.Api.Controllers.User
{
  using System;
  using System.Diagnostics;
  using System.Net;
  using System.Net.Http;
  using System.Web.Http;
  using System.Web.Http.Description;

  using Extensions;

  using Infrastructure;
  using Infrastructure.DataProvidersFactory;
  using Infrastructure.Redirect;
  using Infrastructure.Tokens;

  using JetBrains.Annotations;
  using Domain;
  using Domain.TenantDomain;
  using Domain.UserDomain;

  using TorroTia.Tracing;


  /// <summary>
  /// Manages a user's speed dial entries.
  /// </summary>
  [UsedImplicitly]
  public class SpeedDialsController : IpPbxUserController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SpeedDialsController), true);

    public SpeedDialsController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Any valid token is enough here, and none of this controller's actions asks for the user
    /// administration access level that deleting a skin file requires.
    /// </summary>
    [TokenAuthorization]
    [ResponseType(typeof(DomainList<SpeedDial>))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Get(int userId)
    {
      try
      {
        // Returns all speed dial entries of the user as one domain list.
        var shortcut = this.dataProvider.SpeedDials.GetSpeedDials(userId);
        return this.Request.CreateResponse(HttpStatusCode.OK, shortcut);
      }
      catch (Exception e) {
        var error = string.Format("Could not get the speed dial keys of user {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    [TokenAuthorization]
    [ResponseType(typeof(SpeedDial))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage GetSpeedDialById(int userId,int speedDialId)
    {
      try
      {
        // The entry is looked up by both user and id, so it is scoped to that user.
        var keyAssigment = this.dataProvider.SpeedDials.GetSpeedDial(userId, speedDialId);
        return this.Request.CreateResponse(HttpStatusCode.OK, keyAssigment);
      }
      catch (Exception e)
      {
        // Unlike the other messages in this controller, this one names both the entry id and the
        // user id.
        var error = $"Cannot get speed dial by id {speedDialId}, userId {userId}";
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }


    [TokenAuthorization]
    [ResponseType(typeof(void))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Put(int userId, [FromBody] SpeedDial[] speedDials)
    {
      try
      {
        // The whole array from the request body goes to the provider in one call, and this action
        // does no validation or per-entry looping of its own.
        this.dataProvider.SpeedDials.PutSpeedDials(userId, speedDials);
        return this.Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not update the speed dial keys of user {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    [TokenAuthorization]
    [ResponseType(typeof(void))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Delete(int userId, int speedDialId)
    {
      try
      {
        // Success returns 200 with an empty body.
        this.dataProvider.SpeedDials.DeleteSpeedDials(userId, speedDialId);
        return this.Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        // The message names only the user, so the speedDialId that failed does not appear in the
        // log text.
        var error = string.Format("Could not delete the speed dial keys of user {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

  }
}
