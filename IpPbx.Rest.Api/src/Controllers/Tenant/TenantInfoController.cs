/*
 * Looks up the tenant for a sign-in name through the injected authentication handler, then adds
 * the installation type from the tenant's data provider. Any exception is logged and then mapped
 * to a response by ExceptionHandler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     Ip Pbx tenant - the signed-in user's tenant information (tenant/tenantinfo/{upn}): the sign-in's tenant
    ///     information with the installation type of the tenant's data provider
    /// </summary>
    [UsedImplicitly]
    public class TenantInfoController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantInfoController), true);

        private readonly IAuthenticationHandler authHandler;

        public TenantInfoController(IDataProvidersContextFactory dataProvidersFactory, IAuthenticationHandler authHandler) : base(dataProvidersFactory)
        {
            this.authHandler = authHandler;
        }

        [TokenAuthorization]
        [ResponseType(typeof(TenantInfo))]
        public HttpResponseMessage Get(string upn, bool isVelvodexOnUser = false)
        {
            try
            {
                var tenantInfo = authHandler.GetTenantInfo(upn);
                // A missing tenant answers an empty 404 and returns before the data provider is
                // asked for anything.
                if (tenantInfo == null)
                {
                    return Request.CreateResponse(HttpStatusCode.NotFound);
                }

                // This overwrites any installation type the lookup set. isVelvodexOnUser is passed
                // through as given and is false when the query omits it.
                tenantInfo.InstallationType = dataProvider.GetInstallationType(isVelvodexOnUser);
                return Request.CreateResponse(HttpStatusCode.OK, tenantInfo);
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get tenant info";
                logger.Error(errorMessage, exception);
                // The same text goes to the log and to ExceptionHandler, which builds the
                // response.
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
