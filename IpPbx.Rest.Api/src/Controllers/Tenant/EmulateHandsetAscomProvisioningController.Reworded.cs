/*
 * Emulates Ascom handset provisioning for a handset given by its IPEI and reports the outcome to
 * user administrators. A true result from the Hardphones data provider gives 200, and false gives
 * 400. A UserDbException whose message contains "duplicate" is also answered as success.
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
using TorroTia.Exceptions;
using TorroTia.Exceptions.Base;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.Redirect;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class EmulateHandsetAscomProvisioningController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(EmulateHandsetAscomProvisioningController), true);

    public EmulateHandsetAscomProvisioningController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [ResponseType(typeof(HttpResponseMessage))]
    [TokenAuthorization(AccessLevel.UserAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Post(string ipei)
    {
      try
      {
        if(this.dataProvider.Hardphones.EmulateHandsetAscomProvisioning(ipei))
        {
          return Request.CreateResponse(HttpStatusCode.OK);
        }
        return Request.CreateResponse(HttpStatusCode.BadRequest);
      }
      catch (UserDbException e)
      {
        // A repeated call that hits a duplicate entry still answers 200 instead of an error.
        if (e.Message.Contains("duplicate"))
        {
          return Request.CreateResponse(HttpStatusCode.OK);
        }
        else
        {
          // An exception thrown from a catch clause is not handled by the sibling catch below.
          // Other UserDbExceptions therefore leave this method without being logged or passed to
          // ExceptionHandler.
          throw e;
        }
      }
      catch (Exception e)
      {
        // This path handles every exception type except UserDbException.
        var message = "Cannot emulate Ascom Handset provisioning";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }
  }
}
