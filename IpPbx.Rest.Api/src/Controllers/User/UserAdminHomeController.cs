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

  using Domain;

  using TorroTia.Tracing;

  /// <summary>
  /// Provides the user admin home screen info
  /// </summary>
  public class UserAdminHomeController : IpPbxTenantController
  {
    /// <summary>
    /// The trace switch is named "Mgmt" with a default level of "2", matching the other
    /// controllers.
    /// </summary>
    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserAdminHomeController), true);

    /// <summary>
    /// Derives from the tenant controller base, not the user one, since no user id is routed.
    /// </summary>
    public UserAdminHomeController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Gets the user admin home screen info
    /// Valid for user administration access level
    /// </summary>
    /// <returns>The user admin home screen data for the current user</returns>
    [TokenAuthorization(AccessLevel.UserAdministration)]
    [ResponseType(typeof(Domain.UserDomain.UserAdminHomeInfo[]))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Get()
    {
      try
      {
        // The provider call takes no arguments, and the result describes the user administrators'
        // home screen as an array.
        var homeScreenInfo = this.dataProvider.GeneralInfo.GetAdminHomeScreenInfo();
        return this.Request.CreateResponse(HttpStatusCode.OK, homeScreenInfo);
      }
      catch (Exception e)
      {
        var error = "Cannot get the user admin home screen info";
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }
  }
}
