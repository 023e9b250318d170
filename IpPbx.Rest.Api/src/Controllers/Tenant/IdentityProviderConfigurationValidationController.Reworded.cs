/*
 * Validates a federation endpoint configuration for tenant administrators and answers 200 with a
 * FederationEndpointValidationResult on both paths. POST checks a posted configuration, while GET
 * calls the same validation with null. The outcome rests only on whether
 * ValidateFederationEndpointConfiguration throws. No exception yields IsValid true with an empty
 * message, and any exception yields IsValid false carrying the exception's message.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class IdentityProviderConfigurationValidationController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderConfigurationValidationController), true);
    public IdentityProviderConfigurationValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [ResponseType(typeof(FederationEndpointValidationResult))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Post([FromBody]FederationEndpointConfiguration federationEndpointConfiguration)
    {
      try
      {
        this.dataProvider.SystemSettings.ValidateFederationEndpointConfiguration(federationEndpointConfiguration);
        return Request.CreateResponse(HttpStatusCode.OK, new FederationEndpointValidationResult {ErrorMessage = "", IsValid = true});
      }
      catch (Exception e)
      {
        var message = "Validation of FederationEndpointConfiguration failed";
        logger.Error(message, e);
        // The failure is logged, but the caller receives it inside a 200 body, so clients must
        // read IsValid rather than the status code.
        return Request.CreateResponse(HttpStatusCode.OK, new FederationEndpointValidationResult {ErrorMessage = e.Message, IsValid = false});
      }
    }

    [ResponseType(typeof(FederationEndpointValidationResult))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        // Passing null asks the provider to validate without a posted configuration; what it
        // checks in that case is up to the provider.
        this.dataProvider.SystemSettings.ValidateFederationEndpointConfiguration(null);
        return Request.CreateResponse(HttpStatusCode.OK, new FederationEndpointValidationResult { ErrorMessage = "", IsValid = true });
      }
      catch (Exception e)
      {
        var message = "Validation of FederationEndpointConfiguration failed";
        logger.Error(message, e);
        return Request.CreateResponse(HttpStatusCode.OK, new FederationEndpointValidationResult { ErrorMessage = e.Message, IsValid = false });
      }
    }
  }
}
