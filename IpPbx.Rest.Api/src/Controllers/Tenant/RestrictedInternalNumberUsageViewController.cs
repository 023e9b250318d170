/*
 * Returns the tenant's restricted internal number usage view to callers with tenant administration
 * tokens. The view comes from the NumberMappings provider of the base controller and is sent
 * unchanged with status 200. If the provider throws, the exception is logged and HandleIt builds
 * the response from the same fixed message.
 */
using System;
using System.Net;
using System.Net.Http;
using JetBrains.Annotations;
using TorroTia.Logger;
using TorroTia.Tracing;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using System.Diagnostics;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Exceptions;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class RestrictedInternalNumberUsageViewController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RestrictedInternalNumberUsageViewController), true);

        public RestrictedInternalNumberUsageViewController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets Restricted Internal Number Usage View
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<RestrictedInternalNumberUsageViewEntry>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The result is serialized as it stands, so an empty view still yields status 200.
                var bResult = dataProvider.NumberMappings.GetRestrictedInternalNumberUsageView();

                return Request.CreateResponse(System.Net.HttpStatusCode.OK, bResult);
            }
            catch (Exception e)
            {
                // The message is written out twice, so changing only one copy leaves the log text
                // and the response text different.
                logger.Error("Cannot get Restricted Internal Number Usage View.", e);
                return Request.HandleIt("Cannot get Restricted Internal Number Usage View.", e);
            }
        }
    }
}
