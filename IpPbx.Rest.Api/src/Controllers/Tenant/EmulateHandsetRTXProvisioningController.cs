/*
 * Lets user administrators trigger an emulated provisioning of an RTX handset identified by its
 * IPEI, through dataProvider.Hardphones.EmulateHandsetRTXProvisioning. A true result gives 200 and
 * false gives 400. Every exception is logged with a fixed message and converted by
 * ExceptionHandler.HandleIt; no duplicate case is special-cased here.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class EmulateHandsetRTXProvisioningController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(EmulateHandsetRTXProvisioningController)
        );

        public EmulateHandsetRTXProvisioningController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }
        
        /// <summary>
        /// Emulates the provisioning of the RTX Handset specified by ipei
        /// </summary>
        [ResponseType(typeof(HttpResponseMessage))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(string ipei)
        {
            try
            {
                // ipei is passed on unchecked; rejecting an empty or null value is up to the
                // provider.
                if (this.dataProvider.Hardphones.EmulateHandsetRTXProvisioning(ipei))
                {
                    return Request.CreateResponse(HttpStatusCode.OK);
                }
                else
                {
                    // False maps to 400, whereas the base station emulation controllers answer
                    // 500.
                    return this.Request.CreateResponse(HttpStatusCode.BadRequest);
                }
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot emulate RTX Handset provisioning";
                logger.Error(usrMessage, ex);
                // Unlike the Ascom handset controller, a duplicate-entry database error also ends
                // here as a failure.
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }
    }
}
