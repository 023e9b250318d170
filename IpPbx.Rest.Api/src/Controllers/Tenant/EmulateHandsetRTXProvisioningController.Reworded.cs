/*
 * Emulates RTX handset provisioning for a handset given by its IPEI, on behalf of user
 * administrators. The Hardphones data provider's boolean result becomes 200 on true or 400 on
 * false. Any exception is logged and converted by ExceptionHandler.HandleIt.
 */
using System;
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
  public class EmulateHandsetRTXProvisioningController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(EmulateHandsetRTXProvisioningController), true);

    public EmulateHandsetRTXProvisioningController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [ResponseType(typeof(HttpResponseMessage))]
    [TokenAuthorization(AccessLevel.UserAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Post(string ipei)
    {
      try
      {
        if(this.dataProvider.Hardphones.EmulateHandsetRTXProvisioning(ipei))
        {
          return Request.CreateResponse(HttpStatusCode.OK);
        }
        // A false result is answered with 400 and no body; other failure statuses come only from
        // the exception path below.
        return Request.CreateResponse(HttpStatusCode.BadRequest);
      }
      catch (Exception e)
      {
        var message = "Cannot emulate RTX Handset provisioning";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }
  }
}
