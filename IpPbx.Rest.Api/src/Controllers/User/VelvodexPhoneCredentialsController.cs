/*
 * Reads and stores a user's Velvodex phone credentials through the VelvodexPhone data provider.
 * Get returns the stored credentials with 200 OK. Post checks the posted body and only then hands
 * it to the edit call. Both actions route by user and follow the same failure path: the exception
 * is logged with the user id and converted by ExceptionHandler, so callers receive an HTTP error
 * response rather than an unhandled fault.
 */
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

  using Domain;
  using Domain.TenantDomain;

  using TorroTia.Tracing;

  /// <summary>
  /// Controller to manage user's velvodex phone credentials
  /// </summary>
  public class VelvodexPhoneCredentialsController : IpPbxUserController
  {
    /// <summary>
    /// One logger per controller type, shared by all instances and requests.
    /// </summary>
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VelvodexPhoneCredentialsController), true);

    public VelvodexPhoneCredentialsController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Gets the velvodex phone credentials
    /// Valid for all authenticated users and modifies the redirection user id
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <returns>The velvodex phone credentials</returns>
    [TokenAuthorization]
    [IpPbxRedirect(RedirectContext.User)]
    [ResponseType(typeof(VelvodexPhoneCredentials))]
    public HttpResponseMessage Get(int userId)
    {
      try
      {
        var credentials = this.dataProvider.VelvodexPhone.GetVelvodexPhoneCredentials(userId);
        return this.Request.CreateResponse(HttpStatusCode.OK, credentials);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not get Velvodex Phone credentials for the user with id {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Posts new velvodex phone credentials for a specific user.
    /// </summary>
    [TokenAuthorization]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Post(int userId, VelvodexPhoneCredentials credentials)
    {
      try
      {
        // A body that fails to bind arrives as null; throwing ValidationException sends it through
        // the same catch and ExceptionHandler path as a failed Validate call.
        if (credentials == null)
        {
          throw new ValidationException("Velvodex Phone credentials could not be parsed.");
        }

        // Validation runs before the edit so invalid credentials never reach the provider.
        credentials.Validate();
        this.dataProvider.VelvodexPhone.EditVelvodexPhoneCredentials(userId, credentials);
        // Success returns 200 with no body, matching the absence of a ResponseType attribute on
        // this action.
        return this.Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not update the Velvodex Phone credentials for the user with id {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

  }
}
