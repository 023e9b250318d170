/*
 * Reads and updates the phone manager's scanning settings through the phone manager data provider.
 * GET answers the current ScanningSettings. PUT rejects a missing body with 400; otherwise it
 * passes the settings to the provider and answers 200 with no content. Exceptions in either action
 * are logged and turned into the reply by the shared exception handler.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The phone manager's scanning for desk phones (tenant/pmcscanning): its period and whether it
    /// runs, read and set through the phone manager data provider.
    /// </summary>
    public class PhoneManagerScanningController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneManagerScanningController), true);

        public PhoneManagerScanningController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(ScanningSettings))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.PhoneManager.GetScanningSettings());
            }
            catch (Exception ex)
            {
                string message = "Cannot get the scanning settings";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(ScanningSettings scanningSettings)
        {
            try
            {
                // A missing body answers 400 with a plain message string as content, bypassing
                // both logging and the exception handler.
                if (scanningSettings == null)
                {
                    return Request.CreateResponse(HttpStatusCode.BadRequest, "No scanning settings given");
                }

                // The whole settings object goes to UpdateScanningState. This action checks only
                // that the object is present, not its values.
                this.dataProvider.PhoneManager.UpdateScanningState(scanningSettings);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                string message = "Cannot set the scanning settings";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
