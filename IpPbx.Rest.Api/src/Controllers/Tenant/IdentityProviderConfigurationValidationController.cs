/*
 * Checks a federation endpoint configuration for tenant administrators and reports the outcome as
 * a FederationEndpointValidationResult rather than as an error status. Both actions call
 * dataProvider.SystemSettings.ValidateFederationEndpointConfiguration and count a return without
 * an exception as valid. Any exception is logged and turned into IsValid false carrying the
 * exception message. POST checks the configuration sent in the body, while GET passes null.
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
		private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderConfigurationValidationController));

		public IdentityProviderConfigurationValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{}

		// Post /api/v1/admin/validatefederationendpointconfiguration
		/// <summary>
		/// Validate FederationEndpoint Configuration
		/// </summary>
		/// <returns>FederationEndpointValidationResult</returns>
		/// <response code="200">Returns the result of the validation</response>
		[ResponseType(typeof(FederationEndpointValidationResult))]
		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Post([FromBody]FederationEndpointConfiguration federationEndpointConfiguration)
		{
			try
			{
				// No return value is read from the validator; failure is detected only by it
				// throwing.
				dataProvider.SystemSettings.ValidateFederationEndpointConfiguration(federationEndpointConfiguration);
				return Request.CreateResponse(HttpStatusCode.OK, new FederationEndpointValidationResult
				{
					ErrorMessage = string.Empty,
					IsValid = true
				});
			}
			catch (Exception ex)
			{
				const string message = "Validation of FederationEndpointConfiguration failed";
				logger.Error(message, ex);
				// Status stays 200 even on failure, so clients must read IsValid. ErrorMessage
				// carries ex.Message, the text of whatever the validator threw.
				return Request.CreateResponse(HttpStatusCode.OK, new FederationEndpointValidationResult
				{
					ErrorMessage = ex.Message,
					IsValid = false
				});
			}
		}

		// GET /api/v1/admin/federationendpointconfiguration/verify
		[ResponseType(typeof(FederationEndpointValidationResult))]
		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Get()
		{
			try
			{
				// GET binds no body, so null is passed in place of a configuration.
				dataProvider.SystemSettings.ValidateFederationEndpointConfiguration(null);
				return Request.CreateResponse(HttpStatusCode.OK, new FederationEndpointValidationResult
				{
					ErrorMessage = string.Empty,
					IsValid = true
				});
			}
			catch (Exception ex)
			{
				const string message = "Validation of FederationEndpointConfiguration failed";
				logger.Error(message, ex);
				// Same mapping as in Post: a thrown exception becomes IsValid false with status
				// 200 instead of going through ExceptionHandler.
				return Request.CreateResponse(HttpStatusCode.OK, new FederationEndpointValidationResult
				{
					ErrorMessage = ex.Message,
					IsValid = false
				});
			}
		}
	}
}
