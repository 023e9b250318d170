/*
 * Lets a service administrator trigger an emulated DCF provisioning for a device identified by MAC
 * address and activation key. It reads GetPowerCloudApiEnabled from a fresh IpPbxConfiguration and
 * passes that flag, along with both strings, to the Hardphones data provider.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class EmulateDcfProvisioningController : IpPbxTenantController
  {
  private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(EmulateDcfProvisioningController), true);

    public EmulateDcfProvisioningController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [TokenAuthorization(AccessLevel.ServiceAdmin)]
    public HttpResponseMessage Post(string macAddress, string activationKey)
    {
      var ipPbxConfiguration = new IpPbxConfiguration();
      var iscloudx = ipPbxConfiguration.GetPowerCloudApiEnabled();
      // The provider's boolean decides the status: true gives 200, false gives 500, and neither
      // response has a body.
      if(this.dataProvider.Hardphones.EmulateDcfProvisioning(iscloudx, macAddress, activationKey))
      {
        return Request.CreateResponse(HttpStatusCode.OK);
      }
      
      return Request.CreateResponse(HttpStatusCode.InternalServerError);
    }
  }
}
