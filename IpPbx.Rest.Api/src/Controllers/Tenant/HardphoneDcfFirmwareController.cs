/*
 * Lists and updates the desk phone firmware settings of a tenant, for tenant administrators. Get
 * awaits the info array from the firmwares data provider and returns it with 200. Post sends an
 * array of updates to the provider and turns its bool answer into the status code. Failures in
 * either action are logged and passed to ExceptionHandler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The desk phones' firmwares of the tenant (tenant/hardphones/dcffirmwares, as the generated
    /// client calls it): listed and saved through the tenant's firmwares data provider.
    /// </summary>
    public class HardphoneDcfFirmwareController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneDcfFirmwareController), true);

        public HardphoneDcfFirmwareController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(DcfFirmwareInfo[]))]
        public async Task<HttpResponseMessage> Get()
        {
            try
            {
                // The awaited array is sent unchanged, and an exception from the task ends in the
                // catch.
                return Request.CreateResponse(HttpStatusCode.OK, await dataProvider.Firmwares.GetDcfFirmwareInfo());
            }
            catch (Exception ex)
            {
                const string message = "Cannot get dcf firmware infos";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] DcfFirmwareInfoUpdate[] firmwareInfoUpdates)
        {
            try
            {
                // True gives 200 and false gives 400, both with no body. The array is passed on
                // without a null or empty check, so the status for an empty update list follows
                // whatever the provider answers.
                return Request.CreateResponse(dataProvider.Firmwares.SetDcfFirmwareInfo(firmwareInfoUpdates) ? HttpStatusCode.OK : HttpStatusCode.BadRequest);
            }
            catch (Exception ex)
            {
                const string message = "DcfFirmware update failed";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
