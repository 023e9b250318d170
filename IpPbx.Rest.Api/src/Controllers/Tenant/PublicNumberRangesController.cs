using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// IP PBX Tenant - PublicNumberRanges (it is restricted for IpPbx Tenant Administrator access level only)
    /// </summary>
    [UsedImplicitly]
    public class PublicNumberRangesController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PublicNumberRangesController), true);

        public PublicNumberRangesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Retrieves the number ranges of public numbers defined in the tenant system settings.
        /// </summary>
        /// <returns>Returns a list of NumberRangeInfo objects that are defined in the tenant system.</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<NumberRangeInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Ranges come from the tenant system settings through the data provider. The
                // result is passed on as returned, also when it is empty.
                var publicNumberRangesList = dataProvider.PhoneNumbers.GetPublicNumberRanges();

                return Request.CreateResponse(HttpStatusCode.OK, publicNumberRangesList);
            }
            catch (Exception exception)
            {
                // The message has no placeholders, so the log entry is the same for every failure
                // of this action.
                var errorMessage = $@"Cannot get list of Number Range Info";
                logger.Error(errorMessage, exception);
                // The shared handler decides the error status and content, so callers never see a
                // raw exception.
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
