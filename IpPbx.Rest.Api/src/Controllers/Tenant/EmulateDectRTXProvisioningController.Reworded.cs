/*
 * Emulates RTX provisioning of a DECT system for user administrators. The hardware id and DECT
 * system id go to the Hardphones data provider's RTX emulation. No try block surrounds the call,
 * so an exception from it is not caught in this controller.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Exceptions.Base;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.Redirect;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class EmulateDectRTXProvisioningController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(EmulateDectRTXProvisioningController), true);

    public EmulateDectRTXProvisioningController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [ResponseType(typeof(HttpResponseMessage))]
    [TokenAuthorization(AccessLevel.UserAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Post(string hardwareId, int dectSystemId)
    {
      // True answers 200; a false result is reported as 500 rather than as a client error, and
      // neither response has a body.
      if(this.dataProvider.Hardphones.EmulateDectRTXProvisioning(hardwareId, dectSystemId))
      {
        return Request.CreateResponse(HttpStatusCode.OK);
      }
      
      return Request.CreateResponse(HttpStatusCode.InternalServerError);
    }
  }
}
