using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;


namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API Controller for IdentityProviderConfiguration.
    /// </summary>
    public class IdentityProviderConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderConfigurationController), true);

        /// <summary>
        /// Costructor that inits the Controller
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public IdentityProviderConfigurationController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Updates federation endpoint configuration. A new entity is inserted if it does not exist
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <param name="federationEndpointConfiguration">Federation endpoint configuration</param>
        /// <returns>HTTP Response containing the inserted or updated federation endpoint configuration</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromBody] FederationEndpointConfiguration federationEndpointConfiguration)
        {
            // Put writes the configuration and then reads it back in two separate calls; if the
            // write throws, the read is skipped.
            try
            {
                // The body is not checked for null first, so a missing body fails when
                // EndpointType is read on the next line and is handled in the catch.
                this.dataProvider.SystemSettings.PutFederationEndpointConfiguration(federationEndpointConfiguration);
                // The reply is fetched again by EndpointType, so it shows the stored state,
                // including anything the write filled in.
                FederationEndpointConfiguration response = this.dataProvider.SystemSettings.GetFederationEndpointConfiguration(federationEndpointConfiguration.EndpointType);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                // The null-conditional keeps this message from throwing when the body was null;
                // the type then shows up as empty.
                var errorMessage = $"Cannot put federationEndpointConfiguration Type: {federationEndpointConfiguration?.EndpointType}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Gets federation endpoint configuration given a typeEndpoint
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <param name="federationType">FederationEndpointConfiguration type</param>
        /// <returns>HTTP Response containing the associated configuration</returns>
        [ResponseType(typeof(FederationEndpointConfiguration))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get([FromUri] FederationEndpointType federationType)
        {
            try
            {
                // federationType is bound from the query string; a value that does not bind never
                // reaches this line.
                FederationEndpointConfiguration federationEndpointConfiguration = dataProvider.SystemSettings.GetFederationEndpointConfiguration(federationType);
                return Request.CreateResponse(HttpStatusCode.OK, federationEndpointConfiguration);
            }
            catch (Exception exception)
            {
                var errorMessage = $"Cannot get federation configuration for type system {federationType}.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Gets all the possible identity provider system types.
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP Response containing a list of key/value pairs of system name and identifier.</returns>
        [ResponseType(typeof(FederationEndpointType))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var idpTypeList = new List<object>();
                // Enum.GetValues lists every member of FederationEndpointType, so a new member
                // appears in this reply without any change here.
                foreach (FederationEndpointType item in Enum.GetValues(typeof(FederationEndpointType)))
                {
                    // Both the numeric value and the name are sent, so clients can match on either
                    // one.
                    idpTypeList.Add(new {Id = (int) item, Name = item.ToString() });
                }
       
                // Only the action's own call is run here; no tenant data is read, although the
                // action still needs the token and the redirect.
                return Request.CreateResponse(HttpStatusCode.OK, idpTypeList);
            }
            catch (Exception exception)
            {
                var errorMessage = "Cannot get FederationEndpointTypes";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Deletes a FederationEndpointConfiguration
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <param name="federationType">FederationEndpointConfiguration </param>
        /// <returns>HTTP Response 200 ok is the delete was successful</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete([FromUri] FederationEndpointType federationType)
        {
            try
            {
                // The type to delete comes from the query string, the same way as in Get.
                this.dataProvider.SystemSettings.DeleteFederationEndpointConfiguration(federationType);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch(Exception exception)
            {
                // The type is put into the message so the log shows which configuration failed to
                // delete.
                var errorMessage = $"Cannot delete FederationEndpoint configuration of type {federationType}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
