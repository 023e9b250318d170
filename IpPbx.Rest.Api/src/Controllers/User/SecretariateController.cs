namespace IpPbx.Rest.Api.Controllers.User
{
  using System;
  using System.Collections.Generic;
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
  using Domain.DataProviders.UserDataProviders.Secretariate;
  using Domain.TenantDomain;
  using Domain.UserDomain;

  using TorroTia.Tracing;

  /// <summary>
  /// Controller to manage user's secretariate
  /// </summary>
  [UsedImplicitly]
  public class SecretariateController : IpPbxUserController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SecretariateController), true);

    public SecretariateController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Gets all the secretariate relations
    /// Valid for all authenticated users and modifies the redirection user id
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="relationType">The type of the relations</param>
    /// <returns>The list of relations</returns>
    [TokenAuthorization]
    [ResponseType(typeof(IEnumerable<SecretariateRelation>))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Get(int userId, SecretariateRelationType relationType)
    {
      try
      {
        // The relation type filters which side of the assistant relation is returned for this
        // user.
        var relations = this.dataProvider.Secretariate.GetRelations(userId,relationType);
        return this.Request.CreateResponse(HttpStatusCode.OK, relations);
      }
      catch (Exception e) {
        var error = string.Format("Could not get secretariate relations for user {0}.", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Updates the secretariate relation between 2 users
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="secretariateRelation">The secretariate relation to be updated</param>
    /// <returns>The updated relation</returns>
    [TokenAuthorization]
    [ResponseType(typeof(SecretariateOperationResult))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Put(int userId, SecretariateRelation secretariateRelation)
    {
      try
      {
        // A null body means model binding could not parse the request, so a 400 is returned before
        // any validation or data access.
        if (secretariateRelation == null)
        {
          return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Secretariate Relation could not be parsed properly");
        }

        // Validate throws on invalid content, and the catch below turns that into an error
        // response, so nothing is written.
        secretariateRelation.Validate();

        // The result of the update is returned to the caller as the response body.
        var relations = this.dataProvider.Secretariate.UpdateRelation(userId, secretariateRelation);
        return this.Request.CreateResponse(HttpStatusCode.OK, relations);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not update the secretariate relation for the user with id {0}", userId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Gets the secretariate relation between 2 users
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="partnerUserId">The partner user id</param>
    /// <returns>The secretariate relation with the specified users</returns>
    [TokenAuthorization]
    [ResponseType(typeof(SecretariateRelation))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage GetByPartnerId(int userId, int partnerUserId)
    {
      try
      {
        // Looks up the single relation between this user and the given partner.
        var relation = this.dataProvider.Secretariate.GetRelation(userId, partnerUserId);
        return this.Request.CreateResponse(HttpStatusCode.OK, relation);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not get relation for user id {0} and partner user id {1}.", userId, partnerUserId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Creates the secretariate relation between 2 users
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="secretariateRelation">The new secretariate relation</param>
    /// <returns>The newly created relation</returns>
    [TokenAuthorization]
    [ResponseType(typeof(SecretariateOperationResult))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Post(int userId, SecretariateRelation secretariateRelation)
    {
      try
      {
        // The null check must stay here; the catch block below reads
        // secretariateRelation.PartnerUserId for its message.
        if (secretariateRelation == null)
        {
          return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Secretariate Relation could not be parsed properly");
        }

        // Validation runs before the create, so a rejected relation never reaches the data
        // provider.
        secretariateRelation.Validate();

        var relations = this.dataProvider.Secretariate.CreateRelation(userId, secretariateRelation);
        return this.Request.CreateResponse(HttpStatusCode.OK, relations);
      }
      catch (Exception e)
      {
        var error = string.Format("Could not create relation for user id {0} and partner user id {1}.", userId, secretariateRelation.PartnerUserId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }

    /// <summary>
    /// Deletes a secretariate relation between 2 users
    /// </summary>
    /// <param name="userId">The user id</param>
    /// <param name="partnerUserId">The partner user id</param>
    /// <returns>The response of the request</returns>
    [TokenAuthorization]
    [ResponseType(typeof(void))]
    [IpPbxRedirect(RedirectContext.User)]
    public HttpResponseMessage Delete(int userId, int partnerUserId)
    {
      try
      {
        // Success returns 200 with an empty body rather than 204.
        this.dataProvider.Secretariate.DeleteRelation(userId, partnerUserId);
        return this.Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        var error = string.Format("Cannot delete relation for user id {0} and partner user id {1}.", userId, partnerUserId);
        logger.Error(error, e);
        return ExceptionHandler.HandleIt(this.Request, error, e);
      }
    }
  }
}
