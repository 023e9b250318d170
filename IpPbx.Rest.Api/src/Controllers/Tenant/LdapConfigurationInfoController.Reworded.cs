using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API Controller for LdapConfigurationInfo.
    /// </summary>
    [UsedImplicitly]
    public class LdapConfigurationInfoController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LdapConfigurationInfoController), true);


        /// <summary>
        /// Costructor that inits the Controller
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public LdapConfigurationInfoController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns LDAP configuration informations 
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP Response LdapConfigurationInfo </returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(LdapConfigurationInfo))]
        public HttpResponseMessage Get()
        {
            // This action has no IpPbxRedirect attribute, unlike the TenantAdministration actions,
            // and it needs ServiceAdmin access.
            try
            {
                // The information is read through dataProvider.Server and not SystemSettings.
                LdapConfigurationInfo ldapConfigurationInfo = this.dataProvider.Server.GetLdapConfigurationInfo();
                return Request.CreateResponse(HttpStatusCode.OK, ldapConfigurationInfo);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response.
                var errorMessage = "Cannot get ldap configuration info";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
