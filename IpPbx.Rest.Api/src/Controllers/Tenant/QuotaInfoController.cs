using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// UsedImplicitly marks the class as created by Web API controller discovery, so code analysis
    /// does not report it as unused.
    /// </summary>
    [UsedImplicitly]
    public class QuotaInfoController : IpPbxTenantController
    {
        private static readonly TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(QuotaInfoController), true);

        public QuotaInfoController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Retrieves the ratio between the number of files on the server vs max allowed files by tenant and the size of files on server vs max allowed files size per tenant
        /// </summary>
        /// <returns>returns a tenant file quota info object</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(TenantFileQuotaInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Counts, sizes and limits all come from the files data provider; this action
                // computes no ratios itself.
                var tenantFileQuotaInfo = dataProvider.Files.GetTenantFileQuotaInfo();

                return Request.CreateResponse(HttpStatusCode.OK, tenantFileQuotaInfo);
            }
            catch (Exception exception)
            {
                const string errorMessage = @"Cannot get quota metrics";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
