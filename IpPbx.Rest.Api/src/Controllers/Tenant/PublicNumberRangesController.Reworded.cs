/*
 * Lists the tenant's public number ranges. A GET asks the phone number provider for the ranges and
 * returns them with 200, and errors are logged and returned through the shared exception handler.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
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
  /// <summary>
  /// This JetBrains annotation tells code analysis the class is used even though no code here
  /// constructs it.
  /// </summary>
  [UsedImplicitly]
  public class PublicNumberRangesController : IpPbxTenantController
  {
    public PublicNumberRangesController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [ResponseType(typeof(DomainList<NumberRangeInfo>))]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        // The provider's list is returned as is, with no filtering or paging in this action.
        DomainList<NumberRangeInfo> numberRangList = dataProvider.PhoneNumbers.GetPublicNumberRanges();
        return Request.CreateResponse(HttpStatusCode.OK, numberRangList);
      }
      catch (Exception ex)
      {
        // string.Format gets no arguments here, so the message is just the literal text.
        string msg = string.Format("Cannot get list of Number Range Info");
        logger.Error(msg, ex);
        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PublicNumberRangesController));
  }
}
