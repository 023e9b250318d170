/*
 * Returns a filtered list of the tenant's hardphones. The query parameters come in the POST body
 * and go straight to the hardphone provider, and the device list it returns is sent back with 200.
 * Only tenant administration tokens are accepted, and any failure is logged and mapped to an error
 * response.
 */
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class HardphoneListController : IpPbxTenantController
  {
    public HardphoneListController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [ResponseType(typeof(DomainList<DcfDeviceInfo>))]
    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Post([FromBody] UserDcfDeviceQueryParameters queryParameters)
    {
      try
      {
        // The parameters are passed on with no null check, so how an empty body is treated depends
        // on the provider.
        DomainList<DcfDeviceInfo> deviceList = dataProvider.Hardphones.GetDevicesInfoList(queryParameters);

        return Request.CreateResponse(HttpStatusCode.OK, deviceList);
      }
      catch (Exception e)
      {
        var msg = "cannot get hardphones";
        logger.Error(msg, e);
        // Any failure, including one caused by bad query parameters, reaches the caller through
        // the shared handler.
        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, e);
      }
    }

    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneController));
  }
}
