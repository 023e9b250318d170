namespace IpPbx.Rest.Api.Controllers.User
{
  using System;
  using System.ComponentModel.DataAnnotations;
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
  /// Controller to manage shortcuts
  /// </summary>
  [UsedImplicitly]
  public class ShortcutsController : IpPbxUserController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ShortcutsController), true);

    public ShortcutsController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Gets all the user shortcuts
    /// Valid for all authenticated users and modifies the redirection user id
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <returns>The list of shortcuts</returns>
    [TokenAuthorization]
    [ResponseType(typeof(DomainList<UserShortcutConfiguration>))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Get(int userId)
    {
      try
      {
        // Returns every shortcut configuration of the user as one domain list.
        var shortcut = this.dataProvider.UserShortcut.GetUserShortcuts(userId);
        return this.Request.CreateResponse(HttpStatusCode.OK, shortcut);
      }
      catch (Exception e) {
        var error = string.Format("Could not get the shortcuts of user {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Gets a single specified user shortcut
    /// Valid for all authenticated users and modifies the redirection user id
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="shortcutId">The shortcut id</param>
    /// <returns>A single shortcut</returns>
    [TokenAuthorization]
    [ResponseType(typeof(UserShortcutConfiguration))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage GetById(int userId, int shortcutId)
    {
      try
      {
        // The shortcut is looked up by both user and id, so an id belonging to another user is not
        // addressed through this user.
        var shortcut = this.dataProvider.UserShortcut.GetUserShortcutConfiguration(userId, shortcutId);
        return this.Request.CreateResponse(HttpStatusCode.OK, shortcut);
      }
      catch (Exception e)
      {
        var error = $"Cannot get shortcut by id {shortcutId}, userId {userId}";
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }



    /// <summary>
    /// Updates an existing shortcut
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="userShortcutConfiguration">The new shortcut configuration</param>
    /// <returns>The response of the request</returns>
    [TokenAuthorization]
    [ResponseType(typeof(void))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Put(int userId, UserShortcutConfiguration userShortcutConfiguration)
    {
      try
      {
        // A null body is turned into a ValidationException so it travels through the same
        // ExceptionHandler path as other validation failures.
        if (userShortcutConfiguration == null)
        {
          throw new ValidationException("User shortcut configuration could not be parsed.");
        }

        // Validation happens before the write; if it throws, the stored configuration stays
        // unchanged.
        userShortcutConfiguration.Validate();

        this.dataProvider.UserShortcut.PutUserShortcutConfiguration(userId, userShortcutConfiguration);
        return this.Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not update the shortcut configuration for the user with id {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }


    /// <summary>
    /// Deletes a shortcut
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="shortcutId">The shortcut id</param>
    /// <returns>The response of the request</returns>
    [TokenAuthorization]
    [ResponseType(typeof(void))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Delete(int userId, int shortcutId)
    {
      try
      {
        // The provider deletes a batch of ids, so the single id is wrapped in a one-element array.
        this.dataProvider.UserShortcut.DeleteShortcuts(userId,new[] {shortcutId} );
        return this.Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not delete the shortcut of user {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

  }
}
