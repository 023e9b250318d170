/*
 * Returns the tenant's LDAP configuration information, read from dataProvider.Server, through a
 * single GET action restricted to the ServiceAdmin access level. Unlike the SystemSettings-based
 * controllers, it carries no redirect attribute. Failures are logged through the static logger and
 * turned into a response by ExceptionHandler.HandleIt.
 */
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// UsedImplicitly tells JetBrains code analysis that the class is reached by reflection, here
    /// through Web API controller discovery, so it is not flagged as unused.
    /// </summary>
    [UsedImplicitlyAttribute]
    public class LdapConfigurationInfoController : IpPbxTenantController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LdapConfigurationInfoController), true);

        public LdapConfigurationInfoController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets Tenant Ldap configuration information
        /// </summary>
        /// <returns>Current ldap configuration information</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(LdapConfigurationInfo))]
        public HttpResponseMessage Get()
        {
            try
            {
                var result = this.dataProvider.Server.GetLdapConfigurationInfo();

                return Request.CreateResponse(HttpStatusCode.OK,  result);
            }
            catch (Exception e)
            {
                var message = "Cannot get ldap configuration info";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
