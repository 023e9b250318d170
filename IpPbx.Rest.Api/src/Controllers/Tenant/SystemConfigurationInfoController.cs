/*
 * Returns the system configuration info from the SystemSettings provider of the base controller to
 * callers with user administration tokens, with status 200 on success. A failed read is logged and
 * turned into a response by HandleIt.
 */
using System;
using System.Net;
using System.Net.Http;
using JetBrains.Annotations;
using TorroTia.Logger;
using System.Diagnostics;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class SystemConfigurationInfoController : IpPbxTenantController
    {
        /// <summary>
        /// Readonly and static: one logger, set once when the type is initialized, serves every
        /// request.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SystemConfigurationInfoController), true);

        public SystemConfigurationInfoController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the System Configuration Info (Media Server Hosts, URLs).
        /// </summary>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(SystemConfigurationInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider call sits inside the try, so an exception from it is caught and
                // reported instead of escaping the action.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.SystemSettings.GetSystemConfigurationInfo());
            }
            catch (Exception e)
            {
                var msg = "Cannot get system configuration info";
                logger.Error(msg, e);
                return Request.HandleIt(msg, e);
            }
        }
    }
}
