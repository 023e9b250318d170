/*
 * Returns the kinds of change known to the tenant administration log. The entries come as
 * KindOfChangeInfo from dataProvider.AdministrationLog.GetAllKindsOfChangeInfos and are sent with
 * 200. Failures are logged and then converted into a response by ExceptionHandler.HandleIt using
 * the same message.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// UsedImplicitly tells code analysis the class is used even though only Web API instantiates
    /// it, through reflection.
    /// </summary>
    [UsedImplicitly]
    public class TenantAdministrationLogKindController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantAdministrationLogKindController), true);

        public TenantAdministrationLogKindController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ICollection<KindOfChangeInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The collection is passed through as it is. ResponseType declares it as
                // ICollection<KindOfChangeInfo> for API descriptions.
                var data = this.dataProvider.AdministrationLog.GetAllKindsOfChangeInfos();
                return this.Request.CreateResponse(HttpStatusCode.OK, data);
            }
            catch (Exception ex)
            {
                const string ErrorMessage = "cannot get the kinds of change infos";
                logger.Error(ErrorMessage, ex);
                return ExceptionHandler.HandleIt(Request, ErrorMessage, ex);
            }
        }
    }
}
