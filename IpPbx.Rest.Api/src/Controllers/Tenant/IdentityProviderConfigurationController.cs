/*
 * Exposes the tenant's federation endpoint configuration over HTTP: one configuration is stored,
 * read or deleted per FederationEndpointType, and the enum's members can be listed. Each action
 * calls dataProvider.SystemSettings, which is inherited from IpPbxTenantController, and wraps the
 * outcome in an HttpResponseMessage. Every action catches any exception, logs it with a
 * type-specific message through the shared static logger and returns whatever
 * ExceptionHandler.HandleIt builds, so no exception escapes to the framework.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class IdentityProviderConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so one tracer serves every request to this controller. The TraceSwitch named
        /// Mgmt defaults to level 2, which TraceLevel defines as Warning, unless configuration sets
        /// another level.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderConfigurationController), true);

        /// <summary>
        /// Passes the factory straight to IpPbxTenantController. The controller keeps no state of
        /// its own beyond the static logger.
        /// </summary>
        public IdentityProviderConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Sets Tenant federation configuration
        /// </summary>
        /// <param name="federationEndpointConfiguration">New federation configuration</param>
        /// <returns>Federation configuration</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromBody] FederationEndpointConfiguration federationEndpointConfiguration)
        {
            try
            {
                 // The write comes first, then the response body is read back by EndpointType, so
                 // the client sees the configuration as stored rather than an echo of its request.
                 // Swapping these two calls would return the previous value.
                 this.dataProvider.SystemSettings.PutFederationEndpointConfiguration(federationEndpointConfiguration);

                return Request.CreateResponse(HttpStatusCode.OK, 
                    this.dataProvider.SystemSettings.GetFederationEndpointConfiguration(federationEndpointConfiguration.EndpointType));
            }
            catch (Exception e)
            {
                // The null-conditional stops message building from throwing again when the body
                // was null; in that case the type is left blank in the log.
                var message = $"Cannot put federationEndpointConfiguration Type: {federationEndpointConfiguration?.EndpointType}" ;
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Gets Tenant federation endpoint configuration for a specified type of federation end point type
        /// </summary>
        /// <param name="federationType">Type of federation configuration</param>
        /// <returns>Federation endpoint configuration or empty string if the configuration doesn't exist for given federation endpoint type</returns>
        [ResponseType(typeof(FederationEndpointConfiguration))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get([FromUri] FederationEndpointType federationType)
        {
            try
            {
                // No null check is made here: whatever the provider returns, null included, is
                // sent with status 200.
                var result = this.dataProvider.SystemSettings.GetFederationEndpointConfiguration(federationType);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = $"Cannot get federation configuration for type system {federationType}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Get tenant federation endpoint configuration types
        /// </summary>
        /// <returns>Federation endpoint configuration types</returns>
        [ResponseType(typeof(FederationEndpointType))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var result = new List<object>();
                // Enum.GetValues yields the members ordered by their underlying values, so the
                // list follows the numbers rather than declaration order.
                foreach (var fedType in Enum.GetValues(typeof(FederationEndpointType)))
                {
                    // Each member becomes an anonymous pair. A member whose underlying value is 3
                    // yields Id 3 and Type set to that member's name.
                    result.Add(new
                    {
                        Id = (int) fedType,
                        Type = fedType.ToString()
                    });
                }

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot get FederationEndpointTypes";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Deletes Tenant federation endpoint configuration
        /// </summary>
        /// <param name="federationType">Type of federation configuration to be deleted</param>
        /// <returns>No data</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete([FromUri] FederationEndpointType federationType)
        {
            try
            {
                // Responds 200 with no body once the provider call returns. Whether an absent
                // configuration counts as an error is left to the provider.
                this.dataProvider.SystemSettings.DeleteFederationEndpointConfiguration(federationType);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var message = $"Cannot delete FederationEndpoint configuration of type {federationType}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
